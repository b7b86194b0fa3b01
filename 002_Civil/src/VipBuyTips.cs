/// <summary>
/// Tells the player how VIP affects a purchase count limit. Below the VIP cap, it looks up the VIP
/// level that grants more buys. A level of 0 shows nothing. If that level is the current one, it
/// shows an error tooltip with the level and the extra count. Otherwise it shows a two-button alert
/// whose confirm opens the shop, or reports that recharge is not open. At the cap, it shows a
/// tooltip with the extra count; above the cap, it shows nothing.
/// </summary>
public class VipBuyTips : WindowControl
{
    public static void ShowVipBuyTips(VipBuyType vipBuyType)
    {
        if (GlobalData.VipMng.CurrentVipLevel < GameUtils.VipLevelUpperLimit)
        {
            UpperVip vip = VipBuyData.GetMoreBuyNumAndVipLevel(vipBuyType);
            if (vip.upperLevel == 0)
                return;
            else if (vip.upperLevel == GlobalData.VipMng.CurrentVipLevel)
            {
                string msg = string.Format(LS.Str("bigsail_cishubugou"), vip.upperLevel, vip.extraNum);
                ApplicationGlobal.tooltip.TooltipErrorMessage(msg);
            }
            else
            {
                string msg = string.Format(LS.Str("vip_buy_01"), vip.upperLevel, vip.extraNum);
                ApplicationGlobal.alert.Alert.ShowTwoButtonWin(msg, () =>
                {
                    if (!GameCommonValue.OpenRecharge)
                        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
                    else
                        WindowStack.Instance.OpenWindow(WindowResId.ShopPanel, (WindowBase)null, false);
                }, LS.Str("queren_11"));
            }
        }
        else
        {
            if (GlobalData.VipMng.CurrentVipLevel != GameUtils.VipLevelUpperLimit)
                return;
            string msg = string.Format(LS.Str("vip_buy_02"), VipBuyData.GetMoreBuyNumAndVipLevel(vipBuyType).extraNum);
            ApplicationGlobal.tooltip.TooltipErrorMessage(msg);
        }
    }
}
