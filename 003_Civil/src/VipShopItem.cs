/// <summary>
/// Index is the slot key used by VipShopManager, and ItemId refers to a vip_shop row id.
/// </summary>
public class VipShopItem
{
    public int ItemId { get; set; }
    /// <summary>
    /// 状态 0:正常  1:已经买过
    /// </summary>
    public byte state { get; set; }
    /// <summary>
    /// Must match the index the server sends in buy results so SetVipShopBuy can find this slot.
    /// </summary>
    public int index { get; set; }
}

public class VipShop
{
    public VipShop() { }

    /// <summary>
    /// 商品id
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// 产出id
    /// </summary>
    public int output_id{ get; set; }
    /// <summary>
    /// 消耗id
    /// </summary>
    public int consume_id { get; set; }

    public void ParseXML(Vip_shopData data)
    {
        Id = data.id;
        output_id = data.output_id;
        consume_id = data.consume_id;
    }
}

/// <summary>
/// Keyed by times in VipShopManager, so each refresh count maps to one consume id.
/// </summary>
public class VipShopRefersh
{
    public VipShopRefersh() { }

    public int Id { get; set; }
    /// <summary>
    /// 次数
    /// </summary>
    public int times { get; set; }
    /// <summary>
    /// 消耗id
    /// </summary>
    public int consume_id { get; set; }

    public void ParseXML(Vip_shop_refreshData data)
    {
        Id = data.id;
        times = data.times;
        consume_id = data.consume_id;
    }
}
