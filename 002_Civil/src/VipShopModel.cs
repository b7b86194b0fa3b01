/// <summary>
/// Singleton for the VIP shop (module 2063): its goods, buying a slot, the paid refresh and the
/// resident goods. Refresh and resident replies carry only a status, so the shop is asked for again.
/// </summary>
public class VipShopModel
{
	private VipShopModel()
	{
	}

	public static readonly VipShopModel Instance = new VipShopModel();

	public void Init()
	{
		NetService.Add(C2063_GC_VIP_SHOP_INFO.CmdKey, GC_VIP_SHOP_INFO);
		NetService.Add(C2063_GC_VIP_SHOP_BUY.CmdKey, GC_VIP_SHOP_BUY);
		NetService.Add(C2063_GC_VIP_SHOP_RESIDENT.CmdKey, GC_VIP_SHOP_RESIDENT);
		NetService.Add(C2063_GC_VIP_SHOP_REFRESH.CmdKey, GC_VIP_SHOP_REFRESH);
		NetService.Add(C2063_GC_VIP_SHOP_CAN_BUY.CmdKey, GC_VIP_SHOP_CAN_BUY);
	}

	private void GC_VIP_SHOP_INFO(object obj)
	{
		C2063_GC_VIP_SHOP_INFO vo = (C2063_GC_VIP_SHOP_INFO)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		GlobalData.VipShopManager.SetVipShopInfo(vo);
		Messenger.Broadcast(VipShopEvent.VIP_SHOP_INFO_UPDATE_EVENT.ToString());
	}

	private void GC_VIP_SHOP_BUY(object obj)
	{
		C2063_GC_VIP_SHOP_BUY vo = (C2063_GC_VIP_SHOP_BUY)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		GlobalData.VipShopManager.SetVipShopBuy(vo);
		Messenger.Broadcast(VipShopEvent.VIP_SHOP_ITEM_BUY_EVENT.ToString());
	}

	private void GC_VIP_SHOP_RESIDENT(object obj)
	{
		C2063_GC_VIP_SHOP_RESIDENT vo = (C2063_GC_VIP_SHOP_RESIDENT)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		Messenger.Broadcast(VipShopEvent.VIP_SHOP_RESIDENT_EVENT.ToString());
		CG_VIP_SHOP_INFO();
	}

	private void GC_VIP_SHOP_REFRESH(object obj)
	{
		C2063_GC_VIP_SHOP_REFRESH vo = (C2063_GC_VIP_SHOP_REFRESH)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		Messenger.Broadcast(VipShopEvent.VIP_SHOP_REFRESH_EVENT.ToString());
		CG_VIP_SHOP_INFO();
	}

	/// <summary>
	/// The server's push that the VIP shop has goods to buy; the main screen shows its tip.
	/// </summary>
	private void GC_VIP_SHOP_CAN_BUY(object obj)
	{
		C2063_GC_VIP_SHOP_CAN_BUY vo = (C2063_GC_VIP_SHOP_CAN_BUY)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			return;
		}
		Messenger.Broadcast(VipShopEvent.SHOW_TIPS.ToString());
	}

	public void CG_VIP_SHOP_INFO()
	{
		NetService.Send(new C2063_CG_VIP_SHOP_INFO_1001());
	}

	public void CG_VIP_SHOP_BUY(int index)
	{
		NetService.Send(new C2063_CG_VIP_SHOP_BUY_1003() { index = index });
	}

	public void CG_VIP_SHOP_RESIDENT()
	{
		NetService.Send(new C2063_CG_VIP_SHOP_RESIDENT_1005());
	}

	public void CG_VIP_SHOP_REFRESH()
	{
		NetService.Send(new C2063_CG_VIP_SHOP_REFRESH_1007());
	}
}
