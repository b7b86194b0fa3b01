/*
 * Keeps the VIP shop's config (goods by id, refresh costs by refresh count) along with the
 * player's shop state taken from server messages. Initialize recreates the item dictionary on
 * every call but loads the config tables only the first time, because vipShopDictionary stays
 * non-null afterwards. SetVipShopInfo replaces all item state with a full server snapshot, and
 * SetVipShopBuy marks a single slot as bought.
 */
using System.Collections.Generic;

public class VipShopManager : IDispose
{
    /// <summary>
    /// 每日是否购买
    /// </summary>
    public byte IsBuy { get; set; }

    /// <summary>
    /// 已经刷新的次数
    /// </summary>
    public byte refreshTime { get; set; }

    /// <summary>
    /// 固定常驻商品
    /// </summary>
    public byte resident { get; set; }
    /// <summary>
    /// 剩余刷新次数
    /// </summary>
    public int leftRefreshTime { get; set; }

    private Dictionary<int, VipShop> vipShopDictionary;

    /// <summary>
    /// key=物品Id,value＝vip商城对象
    /// </summary>
    public Dictionary<int, VipShop> VipShopDic
    {
        // Null until Initialize has run.
        get {return vipShopDictionary;}
    }

    private Dictionary<int, VipShopRefersh> vipShopRefershDictionary;

    /// <summary>
    /// key=刷新次数，value由消耗钱id
    /// </summary>
    public Dictionary<int, VipShopRefersh> VipShopRefershDic
    {
        get { return vipShopRefershDictionary; }
    }

    private Dictionary<int, VipShopItem> vipShopItemDicyionary;

    /// <summary>
    /// vip商城物品Dictionary
    /// </summary> 
    public Dictionary<int, VipShopItem> VipShopItemDic
    {
        get { return vipShopItemDicyionary; }
    }

    public VipShopManager()
    {

    }

    public override void Initialize()
    {
        vipShopItemDicyionary = new Dictionary<int, VipShopItem>();
        // This guard makes the config tables load once per manager, while item state is reset on
        // every Initialize.
        if (vipShopDictionary == null)
        {
            vipShopDictionary = new Dictionary<int, VipShop>();
            vipShopRefershDictionary = new Dictionary<int, VipShopRefersh>();
            InitData();
        }
    }

    private void InitData()
    {
        var datum = ((Dictionary<int, object>)DATA.GetItemsByFilename("vip_shop")).GetEnumerator();
        while (datum.MoveNext())
        {
            Vip_shopData cell = (Vip_shopData)datum.Current.Value;
            VipShop vipShop = new VipShop();
            vipShop.ParseXML(cell);
            vipShopDictionary.Add(vipShop.Id,vipShop);
        }

        var datumRefresh = ((Dictionary<int, object>)DATA.GetItemsByFilename("vip_shop_refresh")).GetEnumerator();
        while (datumRefresh.MoveNext())
        {
            Vip_shop_refreshData cell = (Vip_shop_refreshData)datumRefresh.Current.Value;
            VipShopRefersh vipShop = new VipShopRefersh();
            vipShop.ParseXML(cell);
            // The table is keyed by the refresh count, not by row id. Two rows with the same times
            // value would make Add throw.
            vipShopRefershDictionary.Add(vipShop.times, vipShop);
        }
    }

    public void SetVipShopInfo(C2063_GC_VIP_SHOP_INFO value)
    {
        // Clearing first means each message replaces the previous state instead of merging with
        // it.
        this.vipShopItemDicyionary.Clear();
        //是否被购买
        IsBuy = value.buy;
        //刷新次数
        refreshTime = value.refreshTime;
        //固定常驻商品
        resident = value.resident;
        //剩余刷新次数
        leftRefreshTime = value.leftRefreshCount;
        //物品信息
        listShop[] listshop = value.shopList;
        {
            //取出结构提存起来
            listShop itemShop;
            // Items are keyed by slot index, so a message that repeats an index makes Add throw an
            // ArgumentException.
            for (int i = 0, j = listshop.Length; i < j; i++)
            {
                itemShop = listshop[i];
                vipShopItemDicyionary.Add(itemShop.index,ParseData(itemShop));
            }
        }
    }

    /**
    * 解析指定物品数据，将从服务器传过来的数据赋值
    */
    private VipShopItem ParseData(listShop obj)
    {
        // The server's vipShopModelId becomes ItemId, and the slot index is kept as both the key
        // and a field.
        return new VipShopItem
        {
            index = obj.index,
            ItemId = obj.vipShopModelId,
            state = obj.state,
        };
    }

    /// <summary>
    /// 设置购买物品
    /// </summary>
    public void SetVipShopBuy(C2063_GC_VIP_SHOP_BUY value)
    {
        int index = value.index;
        // A buy message for a slot not in the current snapshot is ignored.
        if (!vipShopItemDicyionary.ContainsKey(index))
        {
            return;
        }
        var item = vipShopItemDicyionary[index];
        // State 1 means bought, following the state field's own documentation.
        item.state = 1;
    }
}
