/*
 * Shows a dialog for one item, looked up by model id: its framed icon, its name coloured by
 * quality, the owned count, a description and attribute text, and one button that runs a
 * caller-supplied action and then closes the dialog. Initialize builds the shared item widget and
 * caches its child sprites and the panel labels, so it must have run before UpdateInfo uses them.
 * UpdateInfo stores the item data, state and callback. The overload with no parameters redraws
 * from those stored values, so it needs an earlier call that passed arguments.
 */
using Civil.CommonItem;
using System;
using UnityEngine;

public class BuyItemPanel : JallavanDialogBase
{
	private GameObject commonItem;

	private UISprite iconBg;

	private UISprite icon;

	private UISprite fuWenIcon;

	private UISprite quality;

	private UILabel numLabel;

	private UILabel nameLabel;

	private UIButton compoundButton;

	private UILabel ownLabel;

	private UILabel infoLabel;

	private UILabel attrLabel;

	private Action callAction;

	private ItemVo itemVo;

	private int itemState;

	protected override void Initialize()
	{
		base.Initialize();
		this.allowMaskClick = true;
		// Creates the common item widget as a child at a fixed local offset; its collider is
		// switched off next, so clicks on the icon do nothing in this dialog.
		this.commonItem = CivilCommonItem.AddCommonItem(base.transform.gameObject, new Vector2(-130f, 190f));
		this.commonItem.GetComponent<BoxCollider>().enabled = false;
		// These child paths must match the common item widget's hierarchy; if FindChild returns
		// null, the GetComponent call that follows throws.
		this.iconBg = this.commonItem.transform.FindChild("Sprite_IconBg").GetComponent<UISprite>();
		this.icon = this.commonItem.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
		this.quality = this.commonItem.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
		this.numLabel = this.commonItem.transform.FindChild("Label_Num").GetComponent<UILabel>();
		this.fuWenIcon = this.commonItem.transform.FindChild("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
		this.compoundButton = (base.Find("CompoundButton") as UIButton);
		this.nameLabel = (base.Find("NameLabel") as UILabel);
		this.ownLabel = (base.Find("OwnLabel") as UILabel);
		this.infoLabel = (base.Find("InfoLabel") as UILabel);
		this.attrLabel = (base.Find("AtrrLabel") as UILabel);
		// The count label on the widget is blanked because OwnLabel reports the owned amount.
		this.numLabel.text = string.Empty;
		(base.Find("ButtonLabel") as UILabel).text = LS.Str("file_cs_TipsMaterialInfo_1");
		UIEventListener.Get(this.compoundButton.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickBtnCompound);
	}

	/// <summary>
	/// Runs the stored callback, if there is one, before closing. StorePanel passes its purchase
	/// step here.
	/// </summary>
	private void OnClickBtnCompound(GameObject go)
	{
		if (this.callAction != null)
		{
			this.callAction();
		}
		base.Close();
	}

	/// <summary>
	/// The state is only stored for the overload with no parameters. When callback is null, the
	/// button simply closes the dialog.
	/// </summary>
	public void UpdateInfo(int itemModelId, int state, Action callback = null)
	{
		string empty = string.Empty;
		this.itemState = state;
		this.callAction = callback;
		base.gameObject.SetActive(true);
		this.itemVo = GlobalData.ItemDataMng.GetItemData(itemModelId);
		this.quality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)this.itemVo.quality, this.itemVo.type);
		// Item types that the helper reports as lacking a frame get the background sprite shown;
		// all other types have it hidden.
		if (Util.Instance.IsArmFrameLackByType(this.itemVo.type))
		{
			this.iconBg.gameObject.SetActive(true);
		}
		else
		{
			this.iconBg.gameObject.SetActive(false);
		}
		// Type 13 items get their icon and overlay from a dedicated helper. Other items set the
		// atlas before the sprite name, because the name is looked up in that atlas.
		if (this.itemVo.type == 13)
		{
			CivilCommonItem.setMatrixStoneIcon(itemModelId, this.icon, this.fuWenIcon);
		}
		else
		{
			SpriteProxy.SetSpriteProxy(this.icon, this.itemVo.atlasType);
			this.icon.spriteName = this.itemVo.icon.ToString();
		}
		this.nameLabel.text = Util.Instance.GetColorByQuality(this.itemVo.name, (byte)this.itemVo.quality);
		// The owned count comes from the item manager and is wrapped in red colour markup before
		// it is formatted into the localized line.
		empty = Util.Instance.GetStringColor(GlobalData.ItemDataMng.GetItemNumByModelId(this.itemVo.itemModelId).ToString(), ColorType.Red);
		this.ownLabel.text = string.Format(LS.Str("file_cs_TipsMaterialInfo_0"), empty);
		this.infoLabel.text = this.itemVo.info;
		this.attrLabel.text = GlobalData.ItemDataMng.GetItemEquitById(this.itemVo.itemModelId).GetStrDate(null);
	}

	public void UpdateInfo()
	{
		// Redraws from the stored values; itemVo is null until UpdateInfo has run with arguments.
		this.UpdateInfo(this.itemVo.itemModelId, this.itemState, this.callAction);
	}
}
