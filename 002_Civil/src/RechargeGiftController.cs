/// <summary>
/// Singleton for the timed recharge gift packs (module 2066): the list of open packs, a pack the
/// server adds, and buying one. The server's go-ahead for a buy starts the payment through the SDK
/// (SDKClass.Pay), which grants nothing by itself.
/// </summary>
public class RechargeGiftController
{
	private RechargeGiftController()
	{
	}

	public static readonly RechargeGiftController Instance = new RechargeGiftController();

	public void Init()
	{
		NetService.Add(C2066_GC_GET_RECHARGE_GIFTS.CmdKey, GC_GET_RECHARGE_GIFTS);
		NetService.Add(C2066_GC_BUY_RECHARGE_GIFT.CmdKey, GC_BUY_RECHARGE_GIFT);
		NetService.Add(C2066_GC_ADD_RECHARGE_GIFT.CmdKey, GC_ADD_RECHARGE_GIFT);
	}

	private void GC_GET_RECHARGE_GIFTS(object obj)
	{
		C2066_GC_GET_RECHARGE_GIFTS vo = (C2066_GC_GET_RECHARGE_GIFTS)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			return;
		}
		Messenger.Broadcast<listRechargeGift[]>("recharge_gift_get", vo.rechargeGiftList);
	}

	/// <summary>
	/// A pack the server opens for the player: it joins the row of gift icons and is shown once.
	/// </summary>
	private void GC_ADD_RECHARGE_GIFT(object obj)
	{
		C2066_GC_ADD_RECHARGE_GIFT vo = (C2066_GC_ADD_RECHARGE_GIFT)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			return;
		}
		GlobalData.RechargeGiftVo.showGiftId = vo.giftId;
		GlobalData.RechargeGiftVo.showGiftEndTime = vo.endTime;
		listRechargeGift gift = new listRechargeGift();
		gift.giftId = vo.giftId;
		gift.endTime = vo.endTime;
		Messenger.Broadcast<listRechargeGift>("recharge_gift_add", gift);
	}

	private void GC_BUY_RECHARGE_GIFT(object obj)
	{
		C2066_GC_BUY_RECHARGE_GIFT vo = (C2066_GC_BUY_RECHARGE_GIFT)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		Recharge_giftData giftData = DATA.GetItemInFileById("recharge_gift", vo.giftId) as Recharge_giftData;
		if (giftData == null)
		{
			return;
		}
		RechargeData rechargeData = GlobalData.ShopData.GetGiftDataById(giftData.goodsId);
		if (rechargeData == null)
		{
			return;
		}
		SingletonMono<SDKClass>.GetInstance().Pay(rechargeData.currency, rechargeData.id);
	}

	public void CG_GET_RECHARGE_GIFTS()
	{
		NetService.Send(new C2066_CG_GET_RECHARGE_GIFTS_1001());
	}

	public void CG_BUY_RECHARGE_GIFT(int giftId)
	{
		NetService.Send(new C2066_CG_BUY_RECHARGE_GIFT_1003() { giftId = giftId });
	}
}
