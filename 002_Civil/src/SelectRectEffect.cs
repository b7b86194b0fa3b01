/*
 * Shows a target frame of a given size at a world position, optionally with a speech bubble beside
 * it on the left or right. Awake caches the child sprites and label, and Show relies on them.
 */
#region auto class begin
#pragma warning disable
	using System;
	using UnityEngine;
	

#endregion auto class end

/// <summary>
/// 引导的框框
/// </summary>
public class SelectRectEffect : MonoBehaviour {
	private UISprite spriteTarget;
	private UISprite spriteTalk;
	private UILabel labelTalk;
	//比较是居左还是居右，true为左，false为右
	private bool isLeft = false;
	
	private void Awake(){
		spriteTarget = transform.FindChild("Sprite_Target").GetComponent<UISprite>();
		spriteTalk = transform.FindChild("Sprite_Talk").GetComponent<UISprite>();
		labelTalk = transform.FindChild("Sprite_Talk/Label_Talk").GetComponent<UILabel>();
	}
	
	public void Show(Vector3 pos, Vector2 size, string talkStr, bool isLeft){
		this.isLeft = isLeft;
		gameObject.SetActive(true);
		gameObject.transform.position = pos;
		
		spriteTarget.width = (int)size.x;
		spriteTarget.height = (int)size.y;
		
		// Null or empty text hides the bubble.
		if(talkStr != null && !talkStr.Equals(string.Empty)){
			spriteTalk.gameObject.SetActive(true);
			labelTalk.text = talkStr;
			//这里对文字长度进行下修改以适应tip框
			if (labelTalk.width > GameCommonValue.GuideTextWidth)
			{
				// Only labels wider than GuideTextWidth are capped; they get that width and grow
				// in height instead.
				labelTalk.overflowMethod = UILabel.Overflow.ResizeHeight;
				labelTalk.width = GameCommonValue.GuideTextWidth;
			}
			labelTalk.MakePixelPerfect();
			// The bubble pads the label by 50 pixels across and 36 pixels down.
			spriteTalk.width = labelTalk.width + 50;
			spriteTalk.height = labelTalk.height + 36;
			
			// Half of both widths plus a 3-pixel gap, so a 100-wide target and 150-wide bubble
			// give 128.
			int x = (spriteTarget.width + spriteTalk.width) / 2 + 3;

			// Mirroring both the bubble and its child label cancels out on the label, so the text
			// still reads normally while the bubble's tail flips.
			Vector3 flip = isLeft ? new Vector3(1, 1, 1) : new Vector3(-1, 1, 1);


			spriteTalk.transform.localPosition = new Vector3(x * (isLeft ? -1 : 1), 0, 0);
			spriteTalk.transform.localScale = flip;
			labelTalk.transform.localScale = flip;
		}else{
			spriteTalk.gameObject.SetActive(false);
		}
	}
	
	public void Hid(){
		gameObject.SetActive(false);
	}
}
