/// <summary>
/// Implicit from zero; appending keeps existing values, inserting renumbers later ones.
/// </summary>
public enum VipShopEvent
{
    vs_GC_VIP_SHOP_INFO,
    vs_GC_VIP_SHOP_BUY,
    vs_GC_VIP_SHOP_RESIDENT,
    vs_GC_VIP_SHOP_REFRESH,
    vs_GC_VIP_SHOP_CAN_BUY,
    vs_show_buy_item,
    vs_show_shop_buy,
}
