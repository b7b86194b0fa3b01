/*
 * Shows one email in a popup. Show fills the title and body into one of two layouts, depending on
 * whether the email carries goods, clones the Reward template once per good into the grid, and
 * remembers the email's Guid. Clicking the area around the read label sends that Guid to
 * EmailController with action code 2. The close target clears the cloned goods and hides the
 * window.
 */
using Civil.Data.Email;
using System;
using UnityEngine;
public class EmailContentControl : WindowControl
{
	public EmailPanel panel;
	private UILabel labelTitle;
	private UILabel labelContent1;
	private UILabel labelContent2;
	private UILabel labelRead;
	private UIGrid gridGoods;
	private GameObject goContainerGoods;
	private GameObject goContainerNoGoods;
	private GameObject goClickClose;
	private GameObject goGoods;
	/// <summary>
	/// Guid of the email last passed to Show; -1 means no email has been shown yet.
	/// </summary>
	private long curId = -1L;
	public override void Initialize()
	{
		base.Initialize();
		this.labelTitle = (this.panel.Find("LabelTitle") as UILabel);
		this.labelContent1 = (this.panel.Find("LabelContent_Goods") as UILabel);
		this.labelContent2 = (this.panel.Find("LabelContent_NoGoods") as UILabel);
		this.labelRead = (this.panel.Find("LabelRead") as UILabel);
		this.gridGoods = (this.panel.Find("Grid_Goods") as UIGrid);
		this.goContainerGoods = (this.panel.Find("Container_Goods") as GameObject);
		this.goContainerNoGoods = (this.panel.Find("Container_NoGoods") as GameObject);
		this.goClickClose = (this.panel.Find("ClickClose") as GameObject);
		this.goGoods = (this.panel.Find("Reward") as GameObject);
		// Clears leftover clones so the grid starts empty before the first Show.
		this.DeleteGoods();
		UIEventListener.Get(this.goClickClose).onClick = new UIEventListener.VoidDelegate(this.OnClickClose);
		// The click is bound to the label's parent object, so the whole area around the text
		// reacts, not just the label.
		Transform parent = this.labelRead.transform.parent;
		UIEventListener.Get(parent.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnReadEmail);
	}
	private void OnClickClose(GameObject go)
	{
		AudioManager.Play(AudioEnum.Audio_Button_Click);
		this.DeleteGoods();
		base.gameObject.SetActive(false);
	}
	public void DeleteGoods()
	{
		Transform transform = this.gridGoods.transform;
		// Only children whose names contain "Clone" are destroyed, so children that were not
		// instantiated stay. Unity defers Destroy to the end of the frame, so childCount stays
		// stable while this loop runs.
		for (int i = 0; i < transform.childCount; i++)
		{
			GameObject gameObject = transform.GetChild(i).gameObject;
			if (gameObject.name.Contains("Clone"))
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}
	private void OnReadEmail(GameObject go)
	{
		if (this.curId == -1L)
		{
			UnityEngine.Debug.LogError("错误：未选择邮件");
		}
		EmailController.Instance.CG_EMAIL_DELETE(this.curId, 2);
	}
	public void Show(EmailData vo)
	{
		base.gameObject.SetActive(true);
		if (vo.Goods.Count > 0)
		{
			this.goContainerGoods.SetActive(true);
			this.goContainerNoGoods.SetActive(false);
			this.labelContent1.text = vo.Content;
			this.labelRead.text = LS.Str("file_cs_EmailContentController_0");
		}
		else
		{
			this.goContainerGoods.SetActive(false);
			this.goContainerNoGoods.SetActive(true);
			this.labelContent2.text = vo.Content;
			this.labelRead.text = LS.Str("file_cs_EmailContentController_1");
		}
		this.labelTitle.text = vo.Title;
		// Creates one clone per good; with no goods the loop is skipped and the no-goods layout
		// chosen above applies. Show does not clear earlier clones itself, so it relies on
		// DeleteGoods having run, as it does on close.
		for (int i = 0; i < vo.Goods.Count; i++)
		{
			GameObject gameObject = NGUITools.AddChild(this.gridGoods.gameObject, this.goGoods);
			gameObject.SetActive(true);
			EmailGoodsEntity component = gameObject.GetComponent<EmailGoodsEntity>();
			component.Properties = vo.Goods[i];
			component.UpdateUI();
		}
		// Asks the grid to lay out the new clones on its next update.
		this.gridGoods.repositionNow = true;
		this.curId = vo.Guid;
	}
}
