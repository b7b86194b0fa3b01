/*
 * Shows the player's bag as a grid of item cells filtered by a category tab, with a detail pane
 * for the selected cell and buttons that open BagSellPanel to use or sell it. Initialize finds the
 * widgets, loads the cell prefab with a reference that Dispose releases, and subscribes to six bag
 * Messenger events that Dispose unsubscribes. The list is rebuilt from
 * GlobalData.ItemDataMng.GetItems(type) into a fixed run of ITEMGRIDNUM slots, padded with nulls,
 * and handed to itemsListGrid. mSelectItemIndex is shared by selection, the use and sell buttons
 * and the refresh after a use or sell. OnEnable resets to the all-items tab before the first
 * build.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.utils;
using Civil.Data;

public class BagPanel: JallavanDialogBase
{
	//背包界面组件
	private UISprite spriteBg = null;
	private UISprite spritePrice = null;
	private UISprite spriteIcon = null;
    private UISprite spriteFuwenIcon = null;
    private UISprite spriteIconBg = null;
	private UISprite spriteUse = null;
	private UISprite spriteNameBg = null;
	private UISprite spriteLine = null;
	private UISprite spriteIconBg2 = null;

	private UIToggle uiToggle = null; //默认选中Toggle
                                      //按钮
	private UIButton sellBtn = null;
	private UIButton useBtn = null;
	private GameObject tabBtn1 = null;
	private GameObject tabBtn2 = null;
	private GameObject tabBtn4 = null;
	private GameObject tabBtn5 = null;
	private GameObject leftBg = null;
	private GameObject backBtn = null;
	private GameObject equipGo = null;
	private GameObject backgroupGo = null;
	// 左边的背景框
	private GameObject spriteLeft = null;
	//当前选中道具
	private GameObject itemGoTo = null;
	//三个tips
	private GameObject tipGo1 = null; //消耗品
	private GameObject tipGo2 = null; //材料
	private GameObject tipGo3 = null; //装备

	//List
	private List<object> ItemDataList = new List<object>();

	//小道具
	private GameObject itemGo = null;

	//文字描述
	private UILabel labelEquip = null;
	private UILabel labelName = null;
	private UILabel labelPrice = null;
	private UILabel labelDesc = null;
	private UILabel LabelPower = null;
	private UILabel noItemTip = null;
	private UILabel labelItemPrice = null;

	//list表
	public CustomGrid itemsListGrid = null;

	//道具类型
	private int type = 0;

	//itemobj的Asset
	private Asset itemAsset = null;
	/// <summary>
	/// Number of slots in every list handed to the grid, filled or not.
	/// </summary>
	private const int ITEMGRIDNUM = 400;

	//点击道具按钮
	private int mSelectItemIndex = -1; //当前选择的序号

	private static string[] moneyType2SprName = new string[]{ "icon-gold coin"      //0    金币
		, "icon-diamond"      //1    钻石
	};

	/// <summary>
	/// Every widget is looked up by its hierarchy name and cast. A failed lookup leaves the field
	/// null, and later calls on it would throw.
	/// </summary>
	protected override void Initialize()
	{
		
		// 获取背包组件
		this.spriteBg = this.Find("spriteBg") as UISprite;
		this.spritePrice = this.Find("spritePrice") as UISprite;
		this.spriteIcon = this.Find("spriteItemIcon") as UISprite;
		this.spriteFuwenIcon = this.Find("spriteFuWenIcon") as UISprite;
		this.spriteIconBg = this.Find("spriteItemQuality") as UISprite;
		this.spriteUse = this.Find("sellBg") as UISprite;
		this.spriteNameBg = this.Find("spriteNameBg") as UISprite;
		this.spriteLine = this.Find("spriteLine") as UISprite;
		this.spriteIconBg2 = this.Find("spriteRedBg") as UISprite;

		this.useBtn = this.Find("btnUse") as UIButton;
		this.sellBtn = this.Find("btnSell") as UIButton;
		this.tabBtn1 = this.Find("tabBtn1") as GameObject;
		this.tabBtn2 = this.Find("tabBtn2") as GameObject;
		this.tabBtn4 = this.Find("tabBtn4") as GameObject;
		this.tabBtn5 = this.Find("tabBtn5") as GameObject;
		this.leftBg = this.Find("spriteHuaBg") as GameObject;
		this.backBtn = this.Find("btnBack") as GameObject;
		this.equipGo = this.Find("equipGo") as GameObject;
		this.backgroupGo = this.Find("spriteIconBackBg") as GameObject;
		this.spriteLeft = this.Find("spriteLeft") as GameObject;
		this.tipGo1 = this.Find("goTip2") as GameObject;
		this.tipGo2 = this.Find("goTip4") as GameObject;
		this.tipGo3 = this.Find("goTip5") as GameObject;

		this.labelEquip = this.Find("lblEquip") as UILabel;
		this.labelName = this.Find("lblIconName") as UILabel;
		this.labelPrice = this.Find("lblPrice") as UILabel;
		this.labelDesc = this.Find("lblDesc") as UILabel;
		this.LabelPower = this.Find("lblPower") as UILabel;
		this.noItemTip = this.Find("lblNoTip") as UILabel;
		this.labelItemPrice = this.Find("lblPriceTip") as UILabel;
		this.uiToggle = this.Find("toggleTab") as UIToggle;
		this.itemsListGrid = this.Find("gridTable") as CustomGrid;

		//初始化语言
		(this.Find("lblTitle") as UILabel).text = LS.Str("bag_title");
		(this.Find("lblTab1") as UILabel).text = LS.Str("bag_type_all");
		(this.Find("lblTab2") as UILabel).text = LS.Str("bag_type_consume");
		(this.Find("lblBtn4") as UILabel).text = LS.Str("bag_type_material");
		(this.Find("lblBtn5") as UILabel).text = LS.Str("bag_type_equip");
		(this.Find("lblUse") as UILabel).text = LS.Str("bag_item_use");
		(this.Find("lblSell") as UILabel).text = LS.Str("bag_item_sell");
		this.noItemTip.text = LS.Str("bag_item_null_hint");

		// The reference taken here keeps the cell prefab loaded while the panel exists. Dispose
		// gives it back with ReleaseRef.
		this.itemAsset = AssetLoader.Instance.SyncLoad("UI/Bag/Item");
		this.itemAsset.AddRef();
		this.itemGoTo = this.itemAsset.mainObject as GameObject;

		// The category dots stay hidden until SetTipState sets them after the first list build.
		this.tipGo1.SetActive(false);
		this.tipGo2.SetActive(false);
		this.tipGo3.SetActive(false);
		this.backgroupGo.gameObject.SetActive(false);
		this.spriteFuwenIcon.gameObject.SetActive(false);

		//背包点击事件
		UIEventListener.Get(this.tabBtn1).onClick += this.TabBtnClick;
		UIEventListener.Get(this.tabBtn2).onClick += this.TabBtnClick;
		UIEventListener.Get(this.tabBtn4).onClick += this.TabBtnClick;
		UIEventListener.Get(this.tabBtn5).onClick += this.TabBtnClick;
		UIEventListener.Get(this.useBtn.gameObject).onClick += this.UseBtnClick;
		UIEventListener.Get(this.sellBtn.gameObject).onClick += this.SellBtnClick;
		UIEventListener.Get(this.backBtn).onClick += this.BackBtnClick;

		//监听
		Messenger.AddListener(BagEvent.bag_gc_sell.ToString(), this.UpdateTmpBaseItem);
		Messenger.AddListener(BagEvent.bag_gc_use.ToString(), this.UpdateTmpBaseItem);
		Messenger.AddListener(BagEvent.bag_gc_container.ToString(), this.UpdateItemList);
		Messenger.AddListener<ItemVo>(BagEvent.bag_gc_add_item.ToString(), this.AddNewItem);
		Messenger.AddListener(BagEvent.bag_gc_remove_item.ToString(), this.SellUpdateItem);
		Messenger.AddListener<int>(BagEvent.bag_gc_update_item_num.ToString(), this.UpdateItemNum);

	}

	protected override void Dispose()
	{
		base.Dispose();

		Messenger.RemoveListener(BagEvent.bag_gc_container.ToString(), this.UpdateItemList);
		Messenger.RemoveListener<ItemVo>(BagEvent.bag_gc_add_item.ToString(), this.AddNewItem);
		Messenger.RemoveListener(BagEvent.bag_gc_remove_item.ToString(), this.SellUpdateItem);
		Messenger.RemoveListener<int>(BagEvent.bag_gc_update_item_num.ToString(), this.UpdateItemNum);

		Messenger.RemoveListener(BagEvent.bag_gc_sell.ToString(), this.UpdateTmpBaseItem);
		Messenger.RemoveListener(BagEvent.bag_gc_use.ToString(), this.UpdateTmpBaseItem);

		// The null check and reset make a second Dispose release nothing more.
		if (this.itemAsset != null)
		{
			this.itemAsset.ReleaseRef();
			this.itemAsset = null;
		}
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		AudioManager.Play(AudioEnum.Audio_Popup_Window);
		// Each time the panel opens it starts on the all-items filter (-1). The toggle is set to
		// match, and then the list is rebuilt.
		this.type = -1;
		this.uiToggle.value = true;
		this.UpdateItemList();
	}

	private void BackBtnClick(GameObject obj)
	{
		this.type = -1;
		this.Close();
	}

	/// <summary>
	/// Maps the clicked tab's object name to the category id passed to GetItems: tabBtn1 gives -1
	/// (all), tabBtn2 gives 0, tabBtn4 gives 1 and tabBtn5 gives 6. Any other name keeps the
	/// current type.
	/// </summary>
	private void TabBtnClick(GameObject go)
	{
		switch (go.name)
		{
			case "tabBtn1":
				this.type = -1;
				break;
			case "tabBtn2":
				this.type = 0;
				break;
			case "tabBtn3":
				this.type = 5;
				break;
			case "tabBtn4":
				this.type = 1;
				break;
			case "tabBtn5":
				this.type = 6;
			break;
			default:
				break;
		}
        // Clearing the selection makes UpdateItemList select the first cell of the new filter.
        this.mSelectItemIndex = -1;
		this.UpdateItemList();
	}

	private void UseBtnClick(GameObject go)
	{
		ItemUse(OperationType.Use);
	}

	private void SellBtnClick(GameObject go)
	{
        // Selling is gated on the BagSell function being open. Otherwise an error tip with a sound
        // is shown and no window opens.
        if (!GlobalData.FunctionOpenVO.GetState(EFunctions.BagSell))
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.BagSell));
        }
        else
        {
            ItemUse(OperationType.Sell);
        }
    }

	/// <summary>
	/// Reads the ItemVo behind the selected cell and opens BagSellPanel with this panel as its
	/// parent. The item and the operation are then pushed in through UpdateView. If the window
	/// cannot be opened, nothing else happens.
	/// </summary>
	private void ItemUse(OperationType operationType)
	{
        BaseCustomItem tmpBaseCustomItem = itemsListGrid.GetItem(this.mSelectItemIndex);
        ItemVo tmpItemVo = tmpBaseCustomItem.data as ItemVo;

        BagSellPanel bagSellPanel = WindowStack.Instance.OpenWindow(WindowResId.BagSellPanel, this, false) as BagSellPanel;
        if(null == bagSellPanel)
        {
            return;
        }
        bagSellPanel.UpdateView(tmpItemVo, operationType);
    }
	//区分道具类型
	public void OnItemBtnClick(BagItem bagItem)
	{
		if (null == bagItem)
		{
			return;
		}
		itemGo = bagItem.gameObject;

		this.SelectItemByIndex(bagItem.itemIndex, false, true);
	}

	/// <summary>
	/// Runs after a sell or use. If a cell exists after the current index, the same index is
	/// selected again. Otherwise the selection falls back to 0. For example, with index 3 selected,
	/// a cell at 4 keeps index 3; if 3 was the last cell, cell 0 is selected.
	/// </summary>
	private void UpdateTmpBaseItem()
	{
		var tmpBaseCustomItem = itemsListGrid.GetItem(this.mSelectItemIndex + 1);

		if(null != tmpBaseCustomItem)
		{
			this.SelectItemByIndex(this.mSelectItemIndex, true, false);
		}
		else
		{
			this.SelectItemByIndex(0, true, false);
		}
	}

	/// <summary>
	/// Does nothing when the grid has no cell at index. isToggle marks the cell's UIToggle on.
	/// isTween makes the cell pop from 1.3 to 1.0 scale over 0.4 seconds, played on itemGo, which
	/// only OnItemBtnClick sets.
	/// </summary>
	private void SelectItemByIndex(int index, bool isToggle = false, bool isTween = false)
	{
		BaseCustomItem tmpBaseCustomItem = itemsListGrid.GetItem(index);
		if (null == tmpBaseCustomItem)
		{
			return;
		}

		if (isToggle)
		{
			UIToggle tmpToggle = tmpBaseCustomItem.GetComponent<UIToggle>();
			if (null != tmpToggle)
			{
                tmpToggle.value = true;
			}			
		}

		ItemVo tmpItemVo = tmpBaseCustomItem.data as ItemVo;
		this.RefreshItemInfo(tmpItemVo);

		this.mSelectItemIndex = index;

		if (isTween)
		{
			
			TweenScale tweenScale = NGUITools.AddMissingComponent<TweenScale>(itemGo);
			tweenScale.from = new Vector3(1.3f, 1.3f, 1.3f);
			tweenScale.to = new Vector3(1f, 1f, 1f);
			tweenScale.duration = 0.4f;
			tweenScale.ResetToBeginning();
			tweenScale.PlayForward();
		}
	}

	/// <summary>
	/// Fills the detail pane from one ItemVo. A null item hides the pane and shows the empty-bag
	/// hint instead. Names and descriptions are wrapped in NGUI colour markup, "[colour]text[-]".
	/// </summary>
	private void RefreshItemInfo(ItemVo item)
	{
		this.labelEquip.text = string.Empty;

		if (null == item)
		{
			this.SetActivity(false);
		}
		else
		{
			this.SetActivity(true);
			string tmpItmeName = "[" + GameColorUtils.GetColorByQuality((byte)item.quality) + "]";
			this.labelName.text = tmpItmeName + item.name + "[-]";
			this.labelItemPrice.text = LS.Str("bag_item_price");
			this.labelPrice.text = item.sell_price.ToString();
			this.labelDesc.text = "[" + GameColorUtils.BrownStr + "]" + item.info + "[-]";

			// The item's sell flag shows or hides the price, the coin sprite and the sell button
			// together. The use flag alone controls the use button.
			this.labelPrice.gameObject.SetActive(item.sell);
			this.spritePrice.gameObject.SetActive(item.sell);
			
			this.useBtn.gameObject.SetActive(item.use);
			this.sellBtn.gameObject.SetActive(item.sell);

			if (item.sell)
			{
				// money_type indexes moneyType2SprName directly, so only values 0 and 1 have an
				// entry here.
				this.spritePrice.spriteName = BagPanel.moneyType2SprName[item.money_type];
				this.spritePrice.MakePixelPerfect();
			}
			else
			{
				// Unsellable items reuse the price caption to say they cannot be sold.
				this.labelItemPrice.text = LS.Str("beibao_wufachushou");
			}

			this.spriteIconBg.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)item.quality, item.type);
            // Chooses one of three icon layouts. One is for types that IsArmFrameLackByType
            // accepts, with the back background shown. One is for stones, with a rune overlay and
            // the red background. The last is the plain icon.
            if(Util.Instance.IsArmFrameLackByType(item.type))        // 当是军械库中的五中军械时 
            {
                this.spriteIcon.spriteName = item.icon.ToString();
               
                this.backgroupGo.gameObject.SetActive(true);
                this.spriteFuwenIcon.gameObject.SetActive(false);
                this.spriteIconBg2.gameObject.SetActive(false);

            }
            else if(item.type == (int)ITEM_TYPE.石头)
            {
                // Stone icons come from the stone table entry for itemModelId rather than from
                // item.icon.
                Law_stone_attrData tmpStoneData = GlobalData.StoneDataMng.GetData(item.itemModelId);
                string tmpSprite = string.Empty;
                this.spriteIcon.spriteName = StoneMatrixBagItem.BgSprite(tmpStoneData.level, tmpStoneData.runeType, out tmpSprite);

                // attributes must hold at least three underscore-separated fields, or reading
                // tmpStrs[2] throws. Only the first field feeds the overlay sprite.
                string[] tmpStrs = tmpStoneData.attributes.Split('_');
                string tmpStoneType = tmpStrs[0];
                string tmpStoneDisplay = tmpStrs[1];
                string tmpStoneGrade = tmpStrs[2];

                this.spriteFuwenIcon.spriteName = StoneMatrixBagItem.RemarkSprite(tmpSprite, tmpStoneType);
                this.backgroupGo.gameObject.SetActive(false);
                this.spriteFuwenIcon.gameObject.SetActive(true);
                this.spriteIconBg2.gameObject.SetActive(true);
            }
            else
            {
                this.spriteIcon.spriteName = item.icon.ToString();
                this.backgroupGo.gameObject.SetActive(false);
                this.spriteFuwenIcon.gameObject.SetActive(false);
                this.spriteIconBg2.gameObject.SetActive(false);
            }
			
			// Each @ in equipDesc becomes a line break.
			this.labelEquip.text = "[" + GameColorUtils.BrownStr + "]" + item.equipDesc.Replace("@", "\n") + "[-]";

			// Equip items hide the power label. 军械 items show the use level requirement in it. All
			// other types hide the whole equip block instead.
			if (item.type == (int)ITEM_TYPE.装备) //装备                  
			{
				this.LabelPower.gameObject.SetActive(false);
			}
			else if (item.type == (int)ITEM_TYPE.军械) //军械
			{
				this.LabelPower.text = LS.Str("file_cs_BagModule_7") + item.use_limit_level;
				this.LabelPower.gameObject.SetActive(true);
			}
			else
			{
				this.equipGo.SetActive(false);
			}

            // Use is blocked only when a positive level limit exceeds the player's level. For
            // example, a limit of 30 at level 25 disables the button's collider and blackens its
            // sprite. A limit of 0 never blocks.
            if(item.use_limit_level > 0 
                && item.use_limit_level > GlobalData.PlayerVo.Level)
            {
                this.useBtn.GetComponent<BoxCollider>().enabled = false;
                this.spriteUse.color = Color.black;
            }
            else
            {
                this.useBtn.GetComponent<BoxCollider>().enabled = true;
                this.spriteUse.color = Color.white;
            }
            


			// Runs last, after spriteName has been set by one of the icon branches.
			SpriteProxy.SetSpriteProxy(this.spriteIcon, item.atlasType);
		}
	}

	//设置显示状态  false: 显示“该道具为无法使用咯~~”
	// true: 显示该道具的所有组件
	private void SetActivity(bool b)
	{
		this.spriteIconBg2.gameObject.SetActive(b);
		this.labelName.gameObject.SetActive(b);
		this.labelDesc.gameObject.SetActive(b);
		this.labelPrice.gameObject.SetActive(b);
		this.useBtn.gameObject.SetActive(b);
		this.sellBtn.gameObject.SetActive(b);
		this.leftBg.SetActive(b);
		this.spriteIcon.gameObject.SetActive(b);
		this.spriteIconBg.gameObject.SetActive(b);
		this.spritePrice.gameObject.SetActive(b);
		this.equipGo.SetActive(b);
		this.labelItemPrice.gameObject.SetActive(b);
		this.spriteLeft.SetActive(b);
		this.backgroupGo.SetActive(b);
		this.noItemTip.gameObject.SetActive(!b);
		this.spriteBg.gameObject.SetActive(b);
		this.spriteNameBg.gameObject.SetActive(b);
		this.spriteLine.gameObject.SetActive(b);
	}

	//生成列表
	private void UpdateItemList()
	{
		List<ItemVo> temp = GlobalData.ItemDataMng.GetItems(this.type);
		if (null == temp)
		{
			return;
		}
		int count = temp.Count;

		this.ItemDataList.Clear();

		// Pads to ITEMGRIDNUM nulls first, so the grid always receives a full run of slots. Slots
		// without items become empty cells.
		for (int i = 0; i < ITEMGRIDNUM; i++)
		{
			this.ItemDataList.Add(null);
		}

		for (int i = 0; i < count; i++)
		{
			ItemVo item = temp[i];
			if (null == item)
			{
				continue;
			}
			// Each item's pos is set to its index in the filtered list, and it is placed in that
			// slot. A null entry leaves its slot null.
			item.pos = i;
			this.ItemDataList[item.pos] = item;
		}

		// The grid is only rebuilt while the panel is active in the hierarchy. Each rebuild adds a
		// new prefab child as the cell template, with a BagItem that reports clicks back to this
		// panel.
		if (this.gameObject.activeInHierarchy)
		{
			GameObject tmpObj = NGUITools.AddChild(this.itemsListGrid.gameObject, this.itemGoTo);
			BagItem bagItem = NGUITools.AddMissingComponent<BagItem>(tmpObj);
			bagItem.ParControl = this;
            NGUITools.SetActive(tmpObj, true);
		    this.itemsListGrid.SetData(this.ItemDataList, tmpObj);
		}	
		
		if (this.mSelectItemIndex == -1)
		{
			this.SelectItemByIndex(0, true, false);
		}

		SetTipState();
	}

    /// <summary>
    /// Builds the same padded list as UpdateItemList. It then hands it to the grid's UpdataData2
    /// and creates no new cell template.
    /// </summary>
    private void SellUpdateItem()
    {
        List<ItemVo> temp = GlobalData.ItemDataMng.GetItems(this.type);
        if (null == temp)
        {
            return;
        }
        int count = temp.Count;

        this.ItemDataList.Clear();

        for (int i = 0; i < ITEMGRIDNUM; i++)
        {
            this.ItemDataList.Add(null);
        }

        for (int i = 0; i < count; i++)
        {
            ItemVo item = temp[i];
            if (null == item)
            {
                continue;
            }
            item.pos = i;
            this.ItemDataList[item.pos] = item;
        }

        if (this.gameObject.activeInHierarchy)
        {
            this.itemsListGrid.UpdataData2(this.ItemDataList);

        }
        if(this.mSelectItemIndex == -1)
        {
            this.SelectItemByIndex(0, true, false);
        }
        

        SetTipState();
    }

	//添加新道具

	private void AddNewItem(ItemVo item)
	{
		
		// The all-items filter takes every new item. Any other filter takes only items whose type
		// equals the current category id.
		if (this.type == -1) //全部道具
		{
            UpdateUseItem(item);
		}
		else
		{
			if (item.type != this.type)
			{
				return;
			}
            UpdateUseItem(item);
		}
		
	}

    /// <summary>
    /// Appends the item and also writes it into the first null slot. After a build with 10 items,
    /// it lands at index 10 as well as at the appended index 400. The grid is then updated and the
    /// dots refreshed.
    /// </summary>
    private void UpdateUseItem(ItemVo item)
    {
        this.ItemDataList.Add(item);

        for (int i = 0, length = this.ItemDataList.Count; i < length; i++)
        {
            if (null == this.ItemDataList[i])
            {
                this.ItemDataList[i] = item;
                break;
            }
        }
        this.itemsListGrid.UpdateData(this.ItemDataList);
        SetTipState();
    }

	//物品数量更新
	private void UpdateItemNum(int itemId)
	{		
		// Asks the grid to redraw with the data it already holds.
		this.itemsListGrid.UpdateData();
	}

	//设置小点
	private void SetTipState()
	{
		bool b = GlobalData.ItemDataMng.GetItemTip(0);
		this.tipGo1.SetActive(b);

		b = GlobalData.ItemDataMng.GetItemTip(1);
		this.tipGo2.SetActive(b);

		b = GlobalData.ItemDataMng.GetItemTip(7);
		this.tipGo3.SetActive(b);
	}

}
