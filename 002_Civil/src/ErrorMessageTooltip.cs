/*
 * Shows a short text prompt that slides into place and fades in, then after a delay slides further
 * up while fading out. SetData is the animated path, with a fixed 1.5 s display. SetStaticData
 * shows the text in place at full opacity and fades it only when given a positive time. Each call
 * cancels a pending OnWaitFor, so the timer of an earlier prompt cannot fade out a new one.
 */
using UnityEngine;

[CustomLuaClass]
/// <summary>
/// 提示底板
/// </summary>
public class ErrorMessageTooltip : WindowControl
{
	private UISprite background;
	private UISprite typeSp;
	private UISprite frame;
	private UISprite inframe;

	private UILabel label;
	private TweenAlpha alpha;
	private TweenPosition position;
	private Vector3 downVect;
	private Vector3 upVect;
	private Vector3 normalVect;
	
	public override void Initialize()
	{
		background = Find("Background") as UISprite;
		typeSp = Find("TypeSprite") as UISprite;
		label = Find("Label") as UILabel;
		frame = Find("Bg") as UISprite;
		inframe = Find("Bg_1") as UISprite;
		
		downVect = new Vector3(0f, -100f, -650f);
		upVect = new Vector3(0f, 100f, -650f);
		normalVect = new Vector3(0f, 0f, -650f);
		alpha = background.GetComponent<TweenAlpha>() as TweenAlpha;
		position = background.GetComponent<TweenPosition>() as TweenPosition;
		typeSp.gameObject.SetActive(false);
		// The background collider is switched off so the prompt does not take clicks; OnWaitFor
		// repeats this.
		if (background.GetComponent<Collider>() != null)
		{
			background.GetComponent<Collider>().enabled = false;
		}
	}
	
	public void SetStaticData(string content, float time = 0)
	{
		CancelInvoke("OnWaitFor");
		
		label.text = content;
		background.alpha = 1;
		background.transform.localPosition = normalVect;
		if (time > 0)
		{
			// With a time of zero no fade is scheduled, so the text stays fully visible until
			// another call changes it.
			InvokeRepeating("OnWaitFor", time, 0f);
		}
	}
	
	public void SetData(string content, TipsType type = TipsType.T_NORMAL, int fontSiz = 24, bool codlier = true)
	{
		if (content == string.Empty)
		{
			// An empty string hides the prompt and schedules no timer.
			gameObject.SetActive(false);
			return;
		}

		fontSiz = 24;
		
		gameObject.SetActive(true);
		CancelInvoke("OnWaitFor");
		label.fontSize = fontSiz;
		label.text = "" + content + "";

		//最上面的提示窗口
		if (type == TipsType.T_NORMAL)
		{
			AudioManager.Play(AudioEnum.Audio_Tips_Window);
			typeSp.gameObject.SetActive(false);
			label.transform.localPosition = Vector3.zero;
			// Frame widths follow the label. For a 300 px label at size 24, the inner frame is 300
			// + 24 - 14 + 150 = 460 and the outer frame is 474.
			inframe.width = label.width + label.fontSize - 14 + 150;
			frame.width = label.width + label.fontSize + 150;
		}
		background.transform.localPosition = downVect;
		TweenPosition.Begin(background.gameObject,0.25f, normalVect);
		background.alpha = 0;
		TweenAlpha.Begin(background.gameObject, 0.25f, 1f);
		InvokeRepeating("OnWaitFor", 1.5f, 0f);
	}
	
	private void OnWaitFor()//CallBack几秒内返回函数
	{
		// Starting from the centre, the prompt moves to y 100 and its alpha to 0 over 0.25 s. The
		// object stays active and is only made invisible.
		background.transform.localPosition = normalVect;
		TweenPosition.Begin(background.gameObject,0.25f, upVect);
		background.alpha = 1;
		TweenAlpha.Begin(background.gameObject, 0.25f, 0);
		if (background.GetComponent<Collider>() != null)
		{
			background.GetComponent<Collider>().enabled = false;
		}
	}
}
