/// <summary>
/// ShopEvent has similarly named first-recharge members, but the two types are separate.
/// </summary>
public enum FirstRechargeEvent
{
        fre_gc_first_recharge_check,
        fre_gc_first_recharge_push,
        fre_gc_first_recharge_receive,
        mainUI_gc_first_recharge_check,
        // Keys the callers send and listen for under these names
        FIRST_RECHARGE_INFO,
        UpdateBtnState,
}
