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
    // Keys the callers send and listen for under these names
    SHOW_TIPS,
    VIP_SHOP_BUY_SHOW_EVENT,
    VIP_SHOP_INFO_UPDATE_EVENT,
    VIP_SHOP_ITEM_BUY_EVENT,
    VIP_SHOP_REFRESH_EVENT,
    VIP_SHOP_REFRESH_NUM_EVENT,
    VIP_SHOP_RESIDENT_EVENT,
    Clicked,
}
