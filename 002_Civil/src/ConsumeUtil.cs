/*
 * Gatekeeps diamond and ration spending: callers go ahead only on a true result, and a shortfall
 * or purchase is handled through confirm dialogs whose button does the follow-up.
 */
using UnityEngine;

public class ConsumeUtil
{
	public static bool CheckDiamondAndTipRecharge(int diamond)
	{
		if (GlobalData.PlayerVo.diamond >= diamond) {
			return true;
		} else {
			AudioManager.Play (AudioEnum.Audio_Tips_Window);
			ApplicationGlobal.alert.Alert.ShowTwoButtonWin (LS.Str ("strength_buy_not_diamond"), () => {
				if (!GameCommonValue.OpenRecharge) {
					ApplicationGlobal.tooltip.TooltipErrorMessage (LS.Str ("vip_recharge_function_not_open"));
				} else {
                    WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
                }
				return ;
			}, LS.Str ("queren_15"));
			// Returns false at once; the dialog's button only opens the shop or reports that
			// recharge is off.
			return false;
		}
	}

	public static void CheckRationAndTipBuy()
	{
		int totalTime = GlobalData.PlayerVo.TotalPurchaseFatigueTime;
		int remainTime = GlobalData.PlayerVo.RemainingPurchaseFatigueTime;
		// Number of the next purchase, used to look up its price: a total of 10 with 7 remaining
		// gives the 4th purchase's row.
		int useTime = totalTime - remainTime + 1;
		if (remainTime <= 0) {
			VipBuyTips.ShowVipBuyTips(VipBuyType.Ration);
			return;
		}
		Ration_buyData costDiamond = GlobalData.PlayerVo.GetRationBuyItemByCount(useTime);
		AudioManager.Play (AudioEnum.Audio_Tips_Window);
		ApplicationGlobal.alert.Alert.ShowTwoButtonWin (string.Format(LS.Str ("strength_buy_hint"), costDiamond.diamond, costDiamond.ration), () => {
			// Diamonds are checked again at confirm time, which may show the recharge dialog
			// instead of buying.
			if (CheckDiamondAndTipRecharge(costDiamond.diamond)) {
				PlayerModel.Instance.CG_BUY_RATIONS();
				Messenger.Broadcast(PlayerInformationEvent.REFRESH_PLAYER_INFO.ToString());
			}
			return ;
		}, LS.Str ("queren_01"));
	}
}
