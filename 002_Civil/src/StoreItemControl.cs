/*
 * A store grid cell that shows one good: the output icon and quality frame, its name and count, a
 * cost widget, and a mask once the good is bought. The grid calls OnSetItemData with the cell
 * index and a StoreItemVO; that method rebuilds the cost child and hands the icon work to
 * SetOutput. A click on the cell or on its item widget broadcasts the store SHOW event with the
 * cell index and item model id, and StorePanel handles that event by opening BuyItemPanel.
 */
using System;
using Civil.CommonItem;
using Assets.Scripts.utils;
using UnityEngine;

public class StoreItemControl : BaseCustomItem
{
	private int itemModelId;

	private UISprite spriteIcon;

	private UISprite spriteQuality;

	private UISprite spriteItemBg;

	private UISprite spriteFuwenIcon;

	private UISprite spriteFuwenIconBg;

	private UILabel labelName;

	private UILabel labelNum;

	private Transform labelCost;

	private GameObject spriteMask;

	private GameObject CommonItem;

	private StoreItemVO itemVo;

	protected override void Awake()
	{
		base.Awake();
		// The shared item widget sits 30 units up inside the cell. The depths set below fix the
		// draw order of its layers, from the icon background at 24 up to the overlay icon at 31.
		this.CommonItem = CivilCommonItem.AddCommonItem(base.transform.gameObject, new Vector2(0f, 30f));
		this.labelName = base.transform.FindChild("Label_ItemName").GetComponent<UILabel>();
		this.labelCost = base.transform.FindChild("Label_Cost");
		this.labelNum = this.CommonItem.transform.FindChild("Label_Num").GetComponent<UILabel>();
		this.spriteIcon = this.CommonItem.transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
		this.spriteQuality = this.CommonItem.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
		this.spriteMask = base.transform.FindChild("Sprite_Mask").gameObject;
		this.spriteItemBg = this.CommonItem.transform.FindChild("Sprite_IconBg").GetComponent<UISprite>();
		this.spriteFuwenIcon = this.CommonItem.transform.Find("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
		this.spriteFuwenIconBg = this.CommonItem.transform.Find("Sprite_Icon/Sprite_FuwenIcon/Sprite_FuwenIconBg").GetComponent<UISprite>();
		this.labelNum.gameObject.SetActive(true);
		this.spriteQuality.depth = 28;
		this.labelNum.depth = 30;
		this.spriteIcon.depth = 27;
		this.spriteItemBg.depth = 24;
		this.spriteFuwenIcon.depth = 31;
		this.spriteFuwenIconBg.depth = 25;
		// The widget and the cell root both forward to the same handler, so a click on either one
		// selects the good.
		UIEventListener.Get(this.CommonItem.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickItem);
		UIEventListener.Get(base.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnClickItem);
	}

	private void OnClickItem(GameObject go)
	{
		// Goods with isBuy 1 show the mask and ignore clicks. Only isBuy 0 broadcasts, so any
		// other value does nothing.
		if (this.itemVo == null || this.itemVo.isBuy == 1)
		{
			return;
		}
		if (this.itemVo.isBuy == 0)
		{
			// itemModelId is 0 for outputs that are not items, as set in SetOutput.
			Messenger.Broadcast(StoreEvent.SHOW.ToString(), this.itemIndex, this.itemModelId);
		}
	}

	public override void OnSetItemData(int index, object obj)
	{
		base.OnSetItemData(index, obj);
		this.itemVo = (obj as StoreItemVO);
		if (this.itemVo == null)
		{
			return;
		}
		this.spriteMask.SetActive(this.itemVo.isBuy == 1);
		// Cells are reused and each call parents a new cost widget, so the earlier one, the first
		// child, is destroyed first.
		if (this.labelCost.childCount > 0)
		{
			UnityEngine.Object.Destroy(this.labelCost.GetChild(0).gameObject);
		}
		bool isUIEffect = true;
		// isUIEffect is passed by reference and may be changed by the manager; its value is not
		// read again here.
		GameObject gameObject = ConsumeManager.Instance.CreatCostByConsumeId(ref isUIEffect, this.itemVo.BaseData.consumeId, true, 120, 120);
		// Position and scale are reset after parenting so the widget sits on the cost anchor at
		// unit scale.
		gameObject.transform.parent = this.labelCost;
		gameObject.transform.localScale = Vector3.one;
		gameObject.transform.localPosition = Vector3.zero;
		this.SetOutput(this.itemVo.BaseData.outputId);
	}

	/// <summary>
	/// Fills name, icon, frame and count from the output's first entry. An output id with no data
	/// returns early and leaves the previous display as it was.
	/// </summary>
	public void SetOutput(int outputid)
	{
		OutputDataVO newOutPut = GlobalData.OutputDataMng.GetNewOutPut(outputid.ToString());
		if (newOutPut == null)
		{
			return;
		}
		// Only the first entry is displayed, even when the output lists several.
		OutputDataBaseVO outputDataBaseVO = newOutPut.NewOwnLists[0];
		int num = outputDataBaseVO.outputid;
		this.labelName.text = outputDataBaseVO.Name;
		// Outputs other than items use the output id itself as the sprite name; items look up
		// item data for atlas, icon and frame.
		if (outputDataBaseVO.ItemType != OutputType.ITEM)
		{
			this.itemModelId = 0;
			this.spriteItemBg.gameObject.SetActive(true);
			this.spriteFuwenIcon.gameObject.SetActive(false);
			this.spriteIcon.spriteName = num.ToString();
			this.spriteQuality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)outputDataBaseVO.Quality);
		}
		else
		{
			ItemVo itemData = GlobalData.ItemDataMng.GetItemData(outputDataBaseVO.outputid);
			this.itemModelId = itemData.itemModelId;
			SpriteProxy.SetSpriteProxy(this.spriteIcon, itemData.atlasType);
			int icon = itemData.icon;
			this.spriteIcon.spriteName = icon.ToString();
			this.spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemData.quality, itemData.type);
			this.spriteFuwenIcon.gameObject.SetActive(false);
			// For type 13 items the icon is replaced by a background chosen from the stone's level
			// and rune type. An overlay sprite is then picked from the first '_'-separated part of
			// the stone's attributes and a value that BgSprite returns through its out parameter.
			if (itemData.type == 13)
			{
				ItemData itemData2 = (ItemData)DATA.GetItemInFileById("item", outputDataBaseVO.Id);
				Law_stone_attrData data = GlobalData.StoneDataMng.GetData(itemData2.id);
				string empty = string.Empty;
				SpriteProxy.SetSpriteProxy(this.spriteIcon, itemData2.altasType);
				this.spriteIcon.spriteName = StoneMatrixBagItem.BgSprite(data.level, data.runeType, out empty);
				string[] array = data.attributes.Split(new char[]
				{
					'_'
				});
				string remark = array[0];
				SpriteProxy.SetSpriteProxy(this.spriteFuwenIcon, itemData2.altasType);
				this.spriteFuwenIcon.spriteName = StoneMatrixBagItem.RemarkSprite(empty, remark);
				this.spriteFuwenIcon.gameObject.SetActive(true);
			}
		}
		// A count of "1" shows no number; any other count string, such as "5", is shown as it is.
		this.labelNum.text = (outputDataBaseVO.Number.Equals("1") ? string.Empty : outputDataBaseVO.Number);
	}

	/// <summary>
	/// Applies only the bought mask again, from the current good.
	/// </summary>
	private void UpdateView()
	{
		this.spriteMask.SetActive(this.itemVo.isBuy == 1);
	}
}
