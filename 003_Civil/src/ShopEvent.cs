/// <summary>
/// Values run 0 to 13 by position.
/// </summary>
public enum ShopEvent
{
		se_enter_shop,
		se_buy_success,
		se_first_recharge_check,
		se_first_recharge_push,
		se_first_recharge_receive,
        gc_first_recharge,
        gc_month_card_info,
        gc_receive_month_card,
        // Keys the callers send and listen for under these names
        BUY_GOODS,
        BuyMonthCardSuccess,
        ENTER_SHOP,
        FIRST_RECHARGE_RECEIVE,
        ReceiveMonthCardAward,
        RechargeSuccess,

}
