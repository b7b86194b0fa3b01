/*
 * Shows the farm's two stores, one tab each. Initialize finds the widgets and subscribes to the
 * store's goods and purchase events. Show and a tab click redraw from the store data already held,
 * then ask the server for fresh goods, and each event redraws the list again. A click on a row
 * sends a purchase with that row's index, which the redraw stored in the row's name.
 */
using Civil.Data.House;
using UnityEngine;

/// <summary>
/// The homestead's store: the goods of the farm's two stores (store types 2 and 3, one tab each),
/// one row per goods under Grid (a copy of the Item template, its Label and Sold mark). A touch on a row not bought yet
/// buys it; the price (gold or fruit) is checked by the server.
/// </summary>
public class HouseStore : JallavanDialogBase
{
    private static readonly short[] StoreTypes = { 2, 3 };

    private GameObject closeBtn;
    private GameObject tabBtn1;
    private GameObject tabBtn2;
    private UIGrid grid;
    private GameObject itemTemplate;
    /// <summary>
    /// The first tab's store type (2) is shown until a tab is clicked.
    /// </summary>
    private short storeType = StoreTypes[0];

    protected override void Initialize()
    {
        base.Initialize();
        closeBtn = (GameObject)Find("Button_Back");
        tabBtn1 = (GameObject)Find("TabBtn1");
        tabBtn2 = (GameObject)Find("TabBtn2");
        grid = (UIGrid)Find("Grid");
        itemTemplate = (GameObject)Find("Item");
        itemTemplate.SetActive(false);
        ((UILabel)Find("Label_Title")).text = LS.Str("homestead_dhsd");

        UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;
        UIEventListener.Get(tabBtn1).onClick = OnTabClick;
        UIEventListener.Get(tabBtn2).onClick = OnTabClick;
        // Dispose removes both of these listeners, so the two places must change together.
        Messenger.AddListener<int>(StoreEvent.GET_GOODS.ToString(), OnStoreUpdate);
        Messenger.AddListener<int>(StoreEvent.se_GC_STORE_BUY_GOODS.ToString(), OnBuyGoods);
    }

    protected override void Dispose()
    {
        Messenger.RemoveListener<int>(StoreEvent.GET_GOODS.ToString(), OnStoreUpdate);
        Messenger.RemoveListener<int>(StoreEvent.se_GC_STORE_BUY_GOODS.ToString(), OnBuyGoods);
    }

    protected override void Show()
    {
        base.Show();
        // Draws the data held now, so the list is not empty while the request below is answered;
        // the GET_GOODS event then redraws it.
        UpdateList();
        StoreDataModel.Instance.CG_STORE_GET_GOODS(storeType);
    }

    private void OnTabClick(GameObject go)
    {
        // Any object other than tabBtn1 selects the second store type (3).
        storeType = go == tabBtn1 ? StoreTypes[0] : StoreTypes[1];
        UpdateList();
        StoreDataModel.Instance.CG_STORE_GET_GOODS(storeType);
    }

    private void OnStoreUpdate(int type)
    {
        // An answer for the other store, e.g. type 2 arriving after a switch to type 3, leaves the
        // list alone.
        if (type == storeType)
        {
            UpdateList();
        }
    }

    private void OnBuyGoods(int index)
    {
        UpdateList();
    }

    private void UpdateList()
    {
        for (int i = grid.transform.childCount - 1; i >= 0; i--)
        {
            Destroy(grid.transform.GetChild(i).gameObject);
        }
        StoreVO store = GlobalData.StoresBaseVO.GetStore(storeType);
        if (store == null)
        {
            return;
        }
        HouseStoreItemVO[] rows = HouseVO.TurnToHouseStore(store);
        if (rows == null)
        {
            return;
        }
        for (int i = 0; i < rows.Length; i++)
        {
            HouseStoreItemVO row = rows[i];
            GameObject go = NGUITools.AddChild(grid.gameObject, itemTemplate);
            go.SetActive(true);
            go.name = i.ToString();
            // Index i is used both in rows and in store.StoreGoods, so row i is taken to be goods
            // i of the store.
            bool bought = store.StoreGoods[i].isBuy == 1;
            // Example: name Seed, count 5 and a fruit cost of 20 give "Seed 5 20"; goods without a
            // fruit id show no price.
            string price = row.needFruitId > 0 ? row.consumeNum.ToString() : string.Empty;
            go.GetComponentInChildren<UILabel>().text = row.couldGetName + " " + row.couldGetNum + " " + price;
            // The template's Sold mark shows on goods already bought.
            go.transform.Find("Sold").gameObject.SetActive(bought);
            if (!bought)
            {
                UIEventListener.Get(go).onClick = OnItemClick;
            }
        }
        grid.repositionNow = true;
    }

    private void OnItemClick(GameObject go)
    {
        int index = int.Parse(go.name);
        StoreVO store = GlobalData.StoresBaseVO.GetStore(storeType);
        // The row was drawn earlier, so the goods are looked up again, and an index past their end
        // sends nothing.
        if (store == null || index >= store.StoreGoods.Count)
        {
            return;
        }
        StoreDataModel.Instance.CG_STORE_BUY_GOODS(storeType, store.StoreGoods[index].goodsId, index);
    }

    private void OnCloseBtnClick(GameObject go)
    {
        Close();
    }
}
