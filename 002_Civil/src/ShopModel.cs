/// <summary>
/// Singleton for the recharge shop: its goods and the player's recharge total, the month card and
/// the first-recharge reward. Paying itself goes through the SDK (SDKClass.Pay); the server then
/// sends the goods list again with the new total.
/// </summary>
public class ShopModel
{
	private ShopModel()
	{
	}

	public static readonly ShopModel Instance = new ShopModel();

	public void Init()
	{
		NetService.Add(C2018_GC_GET_GOODS.CmdKey, GC_GET_GOODS);
		NetService.Add(C2018_GC_GET_MONTH_CARD_INFO.CmdKey, GC_GET_MONTH_CARD_INFO);
		NetService.Add(C2018_GC_RECEIVE_MONTH_CARD_REWARD.CmdKey, GC_RECEIVE_MONTH_CARD_REWARD);
		NetService.Add(C2050_GC_FRIST_RECHARGE_RECEIVE.CmdKey, GC_FRIST_RECHARGE_RECEIVE);
	}

	private void GC_GET_GOODS(object obj)
	{
		C2018_GC_GET_GOODS vo = (C2018_GC_GET_GOODS)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		ShopData data = GlobalData.ShopData;
		// A list that comes after the first one with a higher recharge total follows a paid recharge.
		bool recharged = data.IsRequest && vo.diamond > data.RechargeDiamond;
		data.SetShopData(vo);
		data.IsRequest = true;
		Messenger.Broadcast(ShopEvent.ENTER_SHOP.ToString());
		if (recharged)
		{
			Messenger.Broadcast(ShopEvent.BUY_GOODS.ToString());
			Messenger.Broadcast(ShopEvent.RechargeSuccess.ToString());
		}
	}

	private void GC_GET_MONTH_CARD_INFO(object obj)
	{
		C2018_GC_GET_MONTH_CARD_INFO vo = (C2018_GC_GET_MONTH_CARD_INFO)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			return;
		}
		GlobalData.ShopData.SetMonthCardData(vo);
		Messenger.Broadcast(ShopEvent.BuyMonthCardSuccess.ToString());
	}

	private void GC_RECEIVE_MONTH_CARD_REWARD(object obj)
	{
		C2018_GC_RECEIVE_MONTH_CARD_REWARD vo = (C2018_GC_RECEIVE_MONTH_CARD_REWARD)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		GlobalData.ShopData.SetRecevieMonthCardData(vo);
		Messenger.Broadcast(ShopEvent.ReceiveMonthCardAward.ToString());
	}

	private void GC_FRIST_RECHARGE_RECEIVE(object obj)
	{
		C2050_GC_FRIST_RECHARGE_RECEIVE vo = (C2050_GC_FRIST_RECHARGE_RECEIVE)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		Messenger.Broadcast(ShopEvent.FIRST_RECHARGE_RECEIVE.ToString());
	}

	public void CG_SHOP_JOIN()
	{
		NetService.Send(new C2018_CG_GET_GOODS_1001());
	}

	public void CG_GET_MONTH_CARD_INFO()
	{
		NetService.Send(new C2018_CG_GET_MONTH_CARD_INFO_1003());
	}

	public void CG_RECEIVE_MONTH_CARD_REWARD()
	{
		NetService.Send(new C2018_CG_RECEIVE_MONTH_CARD_REWARD_1005());
	}

	public void CG_FRIST_RECHARGE_RECEIVE()
	{
		NetService.Send(new C2050_CG_FRIST_RECHARGE_RECEIVE_1027());
	}
}
