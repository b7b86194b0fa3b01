/*
 * Shows a storage window whose grid holds ITEM_GRID_NUM slots, filled from GlobalData.ItemDataMng
 * for the current item type and padded with nulls for empty slots. Initialize looks up the
 * widgets, sets localized labels and subscribes to bag events through Messenger, and Dispose
 * removes the same handlers. Tab clicks change the type and rebuild the list. Bag events rebuild
 * it in full (updateItemList, SellUpdateItem), place one new item (addNewItem) or just refresh the
 * grid. mSelectItemIndex carries the selection across rebuilds: -1 means none, and a rebuild that
 * finds -1 selects slot 0.
 */
using System.Collections.Generic;
using UnityEngine;

public class HouseBag : JallavanDialogBase
{
    /// <summary>
    /// Fixed slot count of the grid, so empty slots still show as cells.
    /// </summary>
    private const int ITEM_GRID_NUM = 200;

    private static string[] MoneyType2SprName = new string[] { "icon-gold coin", "icon-diamond" };

    private GameObject tabBtn1;
    private GameObject tabBtn2;
    private GameObject backBtn;
    private UILabel labelBtn1;
    private UILabel labelBtn2;
    private UILabel labelBtn3;
    private UILabel labelBtn4;

    public CustomGrid ItemsListGrid;
    public GameObject ItemGo;
    private GameObject itemGo;
    /// <summary>
    /// Backing list handed to ItemsListGrid; a null entry stands for an empty slot.
    /// </summary>
    private List<object> ItemDataList = new List<object>();

    /// <summary>
    /// Item type passed to GetItems and compared with incoming items in addNewItem; starts at 8 in
    /// Initialize and is changed by tabBtnClick.
    /// </summary>
    private int type;

    /// <summary>
    /// Grid index of the selected slot, or -1 when nothing is selected.
    /// </summary>
    int mSelectItemIndex = -1;

    private UILabel titileLbl;

    protected override void Initialize()
    {
        ItemsListGrid = (CustomGrid)Find("ItemsListGrid");
        ItemGo = (GameObject)Find("ItemGo");
        backBtn = (GameObject)Find("backBtn");
        tabBtn1 = (GameObject)Find("tabBtn1");
        tabBtn2 = (GameObject)Find("tabBtn2");
        labelBtn1 = (UILabel)Find("labelBtn1");
        labelBtn2 = (UILabel)Find("labelBtn2");
        titileLbl = (UILabel)Find("titileLbl");
        titileLbl.text = LS.Str("homestead_cangku");
        labelBtn1.text = LS.Str("homestead_zhongzi");
        labelBtn2.text = LS.Str("homestead_guoshi");
        UIEventListener.Get(tabBtn1).onClick = tabBtnClick;
        UIEventListener.Get(tabBtn2).onClick = tabBtnClick;
        UIEventListener.Get(backBtn).onClick = backBtnClick;

        // The type is set before any listener is added, so the first updateItemList from Show
        // already loads a defined type.
        type = 8;
        Messenger.AddListener(BagEvent.Bag_UpdateList.ToString(), updateItemList);
        Messenger.AddListener<ItemVo>(BagEvent.Bag_AddItem.ToString(), addNewItem);
        Messenger.AddListener(BagEvent.Bag_Update.ToString(), SellUpdateItem);
        Messenger.AddListener<int>(BagEvent.Bag_UpdateNum.ToString(), updateItemNum);
        Messenger.AddListener(BagEvent.Bag_Gc.ToString(), bag_gc_sort);
    }
    /// <summary>
    /// Each RemoveListener must match its AddListener in Initialize by event name and delegate
    /// type, or the handler stays subscribed after the window closes.
    /// </summary>
    protected override void Dispose()
    {
        Messenger.RemoveListener(BagEvent.Bag_UpdateList.ToString(), updateItemList);
        Messenger.RemoveListener<ItemVo>(BagEvent.Bag_AddItem.ToString(), addNewItem);
        Messenger.RemoveListener(BagEvent.Bag_Update.ToString(), SellUpdateItem);
        Messenger.RemoveListener<int>(BagEvent.Bag_UpdateNum.ToString(), updateItemNum);
        Messenger.RemoveListener(BagEvent.Bag_Gc.ToString(), bag_gc_sort);
    }
    protected override void Show()
    {
        updateItemList();
    }

    private void backBtnClick(GameObject obj)
    {
        Close();
    }

    private void tabBtnClick(GameObject go)
    {
        // A button whose name matches none of the cases leaves type unchanged, but the selection
        // is still cleared and the list rebuilt.
        switch (go.name)
        {
            case "TabBtn1":
                type = 8;
                break;
            case "TabBtn2":
                type = 9;
                break;
            case "TabBtn3":
                type = 5;
                break;
            case "TabBtn4":
                type = 1;
                break;
            case "TabBtn5":
                type = 6;
                break;
            default:
                break;
        }

        // Clearing the selection makes updateItemList select slot 0 of the new tab.
        mSelectItemIndex = -1;
        updateItemList();
    }

    private void useBtnClick()
    {
        itemUse(OperationType.Use);
    }

    private void sellBtnClick()
    {
        itemUse(OperationType.Sell);
    }

    private void itemUse(OperationType operationType)
    {
        BaseCustomItem customItem = ItemsListGrid.GetItem(mSelectItemIndex);
        ItemVo data = customItem.data as ItemVo;
    }

    public void OnItemBtnClick()
    {
        // UIButton.current is the NGUI button whose click is being handled, so this works only
        // when called from a button's onClick.
        BagItem item = UIButton.current.GetComponent<BagItem>();
        if (null == item)
        {
            return;
        }
        // itemGo must be set before selectItemByIndex runs with isTween true, because the tween is
        // attached to itemGo.
        itemGo = item.gameObject;

        selectItemByIndex(item.itemIndex, false, true);
    }

    private void bag_gc_sort()
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);


        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BagModule_4"));
    }

    /// <summary>
    /// 选中列表index对应的Item
    /// </summary>
    private void selectItemByIndex(int index, bool isToggle = false, bool isTween = false)
    {
        // An index the grid cannot resolve returns before mSelectItemIndex is changed, so the old
        // selection stays.
        BaseCustomItem customItem = ItemsListGrid.GetItem(index);
        if (customItem == null)
        {
            return;
        }
        if (isToggle)
        {
            UIToggle toggle = customItem.GetComponent<UIToggle>();
            if (toggle != null)
            {
                toggle.value = true;
            }
        }
        ItemVo itemData = customItem.data as ItemVo;

        mSelectItemIndex = index;

        if (isTween)
        {
            // The scale tween is reused if one already exists. ResetToBeginning before PlayForward
            // restarts it on each click, shrinking the slot from 1.3 to 1.0 over 0.4 seconds.
            TweenScale tween = NGUITools.AddMissingComponent<TweenScale>(itemGo);
            tween.from = new Vector3(1.3f, 1.3f, 1.3f);
            tween.to = new Vector3(1.0f, 1.0f, 1.0f);
            tween.duration = 0.4f;
            tween.ResetToBeginning();
            tween.PlayForward();
        }
    }

    private void updateItemList()
    {
        // A null result from GetItems is treated as an empty list, which gives a grid of all empty
        // slots.
        List<ItemVo> items = GlobalData.ItemDataMng.GetItems(type);
        if (null == items) items = new List<ItemVo>();
        int count = items.Count;
        ItemDataList.Clear();
        for (int i = 0; i < ITEM_GRID_NUM; i++)
        {
            ItemDataList.Add(null);
        }
        ItemVo data;
        for (int i = 0; i < count; i++)
        {
            data = items[i];
            if (null == data)
            {
                continue;
            }
            // Each item's pos is overwritten with its index in the returned list. A null entry
            // skips its index, so that slot stays empty: for [A, null, B], A goes to slot 0, slot
            // 1 stays empty and B goes to slot 2.
            data.pos = i;
            ItemDataList[data.pos] = data;
        }
        // The grid is rebuilt only while the window is active. Each rebuild adds a new active copy
        // of the ItemGo template under the grid and passes it to SetData as the cell to use.
        if (this.gameObject.activeInHierarchy)
        {
            GameObject item = NGUITools.AddChild(ItemsListGrid.gameObject, ItemGo);
            item.SetActive(true);
            ItemsListGrid.SetData(ItemDataList, item);
        }
        if (mSelectItemIndex == -1)
        {
            // Selects slot 0 without a tween and forces its UIToggle on.
            selectItemByIndex(0, true);
        }
        setTipState();
    }
    /// <summary>
    /// Fills the slots the same way as updateItemList, but refreshes the existing grid cells with
    /// UpdataData2 instead of adding a new template child.
    /// </summary>
    private void SellUpdateItem()
    {
        List<ItemVo> items = GlobalData.ItemDataMng.GetItems(type);
        if (null == items) items = new List<ItemVo>();
        int count = items.Count;
        ItemDataList.Clear();
        for (int i = 0; i < ITEM_GRID_NUM; i++)
        {
            ItemDataList.Add(null);
        }
        ItemVo data;
        for (int i = 0; i < count; i++)
        {
            data = items[i];
            if (null == data)
            {
                continue;
            }
            data.pos = i;
            ItemDataList[data.pos] = data;
        }
        if (this.gameObject.activeInHierarchy)
        {
            ItemsListGrid.UpdataData2(ItemDataList);
        }
        if (mSelectItemIndex == -1)
        {
            selectItemByIndex(0, true);
        }
        
        setTipState();
    }
	
	private void addNewItem(ItemVo item)
	{
		// Items of a type other than the open tab are ignored, so the grid only gains items of the
		// type on show.
		if (item.type != type)
			return;

		// The item is copied into the first empty slot, or appended when no slot is empty.
		if (ItemDataList.IndexOf(null) < 0)
			ItemDataList.Add(item);
		for (int i = 0, max = ItemDataList.Count; i < max; i++)
		{
			if (ItemDataList[i] == null)
			{
				ItemDataList[i] = item;
				break;
			}
		}
		// The whole backing list is passed again so the grid redraws with the new item in place.
		ItemsListGrid.UpdateData(ItemDataList);
		setTipState();
	}
	
	private void updateItemNum(int itemId)
	{
		// The item id is not used; every visible cell is refreshed.
		ItemsListGrid.UpdateData();
	}
	
	private void setTipState()
	{
		bool flag = GlobalData.ItemDataMng.GetItemTip(0);
		flag = GlobalData.ItemDataMng.GetItemTip(1);
		flag = GlobalData.ItemDataMng.GetItemTip(7);
	}
}
