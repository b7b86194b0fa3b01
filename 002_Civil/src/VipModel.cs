/// <summary>
/// Singleton for the VIP requests and replies: the list of level reward packs still to take, taking
/// one, and the server's push when the player's VIP level rises.
/// </summary>
public class VipModel
{
	private VipModel()
	{
	}

	public static readonly VipModel Instance = new VipModel();

	public void Init()
	{
		NetService.Add(C2024_GC_VIP_GOODS_LIST.CmdKey, GC_VIP_GOODS_LIST);
		NetService.Add(C2024_GC_VIP_RECEIVE_GOODS.CmdKey, GC_VIP_RECEIVE_GOODS);
		NetService.Add(C2024_GC_VIP_UPGRADE_PUSH.CmdKey, GC_VIP_UPGRADE_PUSH);
	}

	private void GC_VIP_GOODS_LIST(object obj)
	{
		C2024_GC_VIP_GOODS_LIST vo = (C2024_GC_VIP_GOODS_LIST)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		GlobalData.VipMng.SetCanGetRewardVips(vo);
		Messenger.Broadcast(RoleEvent.VIP_GOODS_LIST.ToString());
	}

	private void GC_VIP_RECEIVE_GOODS(object obj)
	{
		C2024_GC_VIP_RECEIVE_GOODS vo = (C2024_GC_VIP_RECEIVE_GOODS)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		// The taken level leaves the list of packs still to take.
		GlobalData.VipMng.CancelCanGetReward(vo.vipLevel);
		Messenger.Broadcast<int>(RoleEvent.VIP_RECEIVE_GOODS.ToString(), vo.vipLevel);
	}

	private void GC_VIP_UPGRADE_PUSH(object obj)
	{
		C2024_GC_VIP_UPGRADE_PUSH vo = (C2024_GC_VIP_UPGRADE_PUSH)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			return;
		}
		GlobalData.VipMng.UpdateVip(vo);
		// The VIP window listens under the VIP name, the shop under the role's name.
		Messenger.Broadcast(RoleEvent.VIP_UPGRADE_PUSH.ToString());
		Messenger.Broadcast(RoleEvent.ROLE_VIP_UPGRADE_PUSH.ToString());
	}

	public void CG_VIP_GOODS_LIST()
	{
		NetService.Send(new C2024_CG_VIP_GOODS_LIST_8007());
	}

	public void CG_VIP_RECEIVE_GOODS(int level)
	{
		NetService.Send(new C2024_CG_VIP_RECEIVE_GOODS_8009() { vipLevel = level });
	}
}
