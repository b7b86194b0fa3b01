/*
 * Shows a task-completion banner. Initialize builds an icon item under the background, caches the
 * widgets and leaves the banner inactive. SetData fills the title, description and icon from the
 * task table, slides and fades the banner in, and starts a coroutine that hides it two seconds
 * later. After hiding it, the coroutine clears the UIPriorityManager busy flag so the next prompt
 * can run. SetStaticData only swaps the texts. Initialize must run before either setter, because
 * both use the cached widgets.
 */
using System.Collections;
using Civil.CommonItem;
using Civil.Data.Card;
using UnityEngine;

public class AchievementCompleteTooltip : WindowControl
{
	private GameObject item;
	private GameObject effect;
	private UISprite background;
	private UISprite spriteItem;
	private UISprite spriteQuality;
	private UISprite spriteIconBg;
	private UILabel labelTitle;
	private UILabel labelContent;
	private Vector3 downVect;
	private Vector3 upVect;
	private Vector3 normalVect;

	public override void Initialize()
	{
		background = Find("Sprite_BG") as UISprite;
		labelTitle = Find("Label_Title") as UILabel;
		labelContent = Find("Label_Content") as UILabel;
		// The common item is parented to the background at x -188, so it moves and fades together
		// with the banner.
		item = CivilCommonItem.AddCommonItem(background.transform.gameObject, new Vector2(-188, 0));
		spriteItem = item.transform.Find("Sprite_Icon").GetComponent<UISprite>();
		spriteQuality = item.transform.Find("Sprite_Quality").GetComponent<UISprite>();
		spriteIconBg = item.transform.Find("Sprite_IconBg").GetComponent<UISprite>();
		AddEffect();
		spriteQuality.spriteName = "Frame-box-b";
		item.gameObject.transform.localScale = Vector3.one;
		// Depths stack the icon background (22) under the icon (24), and the icon under the
		// quality frame (25).
		spriteItem.depth = 24;
		spriteQuality.depth = 25;
		spriteIconBg.depth = 22;

		downVect = new Vector3(0f, 100f, -650f);
		upVect = new Vector3(0f, -200f, -650f);
		normalVect = new Vector3(0f, 350, -650f);
		transform.gameObject.SetActive(false);
	}

	public void SetStaticData(int taskId, float time = 0)
	{
		// A non-positive id or a negative time is ignored and leaves the previous texts in place.
		if (taskId <= 0 || time < 0)
		{
			return;
		}
		TaskData itemData =(TaskData)DATA.GetItemInFileById("task",taskId);
		labelTitle.text = itemData.name;
		labelContent.text = itemData.info;
	}

	private void AddEffect()
	{
		if (effect == null)
		{
			GameObject refObj = ResourceLoader.Instantiate("UI/Tooltip/Effect_dacheng", background.gameObject);
			refObj.transform.localPosition = new Vector3(0, 155);
		}
	}

	public void SetData(int taskId, TipsType type = TipsType.T_NORMAL, bool codlier = true)
	{
		// A non-positive id hides the banner without starting the coroutine, so the busy flag is
		// not cleared on this path.
		if (taskId <= 0)
		{
			gameObject.SetActive(false);
			return;
		}
		gameObject.SetActive(true);
		// The icon item is shrunk to 0.8 for the animated banner; Initialize sets it to full
		// scale.
		item.gameObject.transform.localScale = new Vector3(0.8f,0.8f,0.8f);
		CancelInvoke("OnWaitFor");
		TaskData itemData =(TaskData)DATA.GetItemInFileById("task",taskId);
		labelTitle.text = itemData.name;
		labelContent.text = itemData.info;

		SpriteProxy.SetSpriteProxy(spriteItem, ResPath.ConsumeAtlas);
		spriteItem.spriteName = itemData.mission_icon.ToString();

		background.transform.localPosition = downVect;
		// The slide and the fade both take 0.25 s: the banner moves from y 100 to y 350 while
		// alpha goes from 0 to 1.
		TweenPosition.Begin(background.gameObject, 0.25f, normalVect);
		background.alpha = 0;
		TweenAlpha.Begin(background.gameObject, 0.25f, 1);
		StartCoroutine(OnWaitFor());
	}

	private IEnumerator OnWaitFor()//CallBack几秒内返回函数
	{
		yield return new WaitForSeconds(2f);
		background.transform.localPosition = normalVect;
		background.alpha = 1;
		TweenAlpha.Begin(background.gameObject, 0.25f, 0);
		gameObject.SetActive(false);
		// 使UIPriorityManager能够处理下一个提示
		SingletonMono<UIPriorityManager>.Instance.busy = false;
	}
}
