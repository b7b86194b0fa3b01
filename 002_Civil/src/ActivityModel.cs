/*
 * Registers handlers for first-recharge and daily-online-reward replies, sends the matching
 * requests, and passes results on through Messenger broadcasts or into the OnLineRewardManage
 * singleton. Each reply handler that reads a status shows a tooltip and stops when the status is
 * non-zero. The daily-online flow is chained: a status reply for type 1 with a non-zero status
 * fires two more requests, and their replies store the countdown and the reward data. Init must
 * run before any reply arrives, or NetService has no handler to route it to.
 */
using com.drateza.service.protocol.csproto;
using UnityEngine;

public class ActivityModel
{
	/// <summary>
	/// 注册服务器响应回调方法
	/// </summary>
	public void Init()
	{
		// Each key is module * 10000 + command value, the same formula ProtocolTool uses for
		// CmdKey. For example, 2050 * 10000 + 1026 = 20501026 for the C2050 first-recharge reply.
		NetService.Add(20501026, GC_FRIST_RECHARGE_CHECK);
		NetService.Add(20731002, GC_DAILY_ONLINE_TYPE_STATUS);
		NetService.Add(20731006, GC_DAILY_ONLINE_MARK_REWARD);
		NetService.Add(20731008, GC_DAILY_ONLINE_TASK_INFO);
		NetService.Add(20731004, GC_DAILY_ONLINE_RECEIVE_REWARD);
	}
	/// <summary>
	/// 服务器返回查询每日首充
	/// </summary>
	/// <param name="val"></param>
	private void GC_FRIST_RECHARGE_CHECK(object val)
	{
		C2050_GC_FRIST_RECHARGE_CHECK vo = val as C2050_GC_FRIST_RECHARGE_CHECK;

		if (vo.status != 0)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		else
		{
			// The same state byte goes out under two event names, so the info view and the button
			// can update independently.
			Messenger.Broadcast<byte>(FirstRechargeEvent.FIRST_RECHARGE_INFO.ToString(), vo.state);
			Messenger.Broadcast<byte>(FirstRechargeEvent.UpdateBtnState.ToString(), vo.state);
		}
	}

	/// <summary>
	/// 服务器返回查询每日在线
	/// </summary>
	/// <param name="val"></param>
	public void GC_ONLINE_REWARD_CHECK(object val)
	{
		var vo = val as C2050_GC_FRIST_RECHARGE_CHECK;
	}
	/// <summary>
	/// 请求查询所有活动是否开启
	/// </summary>
	public void CG_GET_OPEN_ACTIVITYS()
	{
		C2050_CG_GET_OPEN_ACTIVITYS_1001 vo = new C2050_CG_GET_OPEN_ACTIVITYS_1001();
		vo.functionType = 2;
		NetService.Send(vo);
	}

	/// <summary>
	/// 发送服务器查询每日首充
	/// </summary>
	public void CG_FRIST_RECHARGE_CHECK()
	{
		C2050_CG_FRIST_RECHARGE_CHECK_1025 vo = new C2050_CG_FRIST_RECHARGE_CHECK_1025();
		NetService.Send(vo);
	}

	/// <summary>
	/// 发送服务器查询每日在线状态
	/// </summary>
	public void CG_DAILY_ONLINE_TYPE_STATUS()
	{
		C2073_CG_DAILY_ONLINE_TYPE_STATUS_1001 vo = new C2073_CG_DAILY_ONLINE_TYPE_STATUS_1001();
		NetService.Send(vo);
	}

	/// <summary>
	/// 发送服务器查询每日在线
	/// </summary>
	public void CG_DAILY_ONLINE_MARK_REWARD()
	{
		C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005 vo = new C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005();
        // typeId 1 is the same type that GC_DAILY_ONLINE_TYPE_STATUS checks before it sends this
        // request.
        vo.typeId = 1;
		NetService.Send(vo);
	}

	/// <summary>
	/// 发送服务器查询每日奖励
	/// </summary>
	public void CG_DAILY_ONLINE_TASK_INFO()
	{
		C2073_CG_DAILY_ONLINE_TASK_INFO_1007 vo = new C2073_CG_DAILY_ONLINE_TASK_INFO_1007();
        vo.typeId = 1;
		NetService.Send(vo);
	}

	/// <summary>
	/// 服务器返回每日在线状态
	/// </summary>
	/// <param name="val"></param>
	public void GC_DAILY_ONLINE_TYPE_STATUS(object val)
	{
		C2073_GC_DAILY_ONLINE_TYPE_STATUS vo = val as C2073_GC_DAILY_ONLINE_TYPE_STATUS;

		if (vo.status != 0)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		// Only entries with typeId 1 are acted on; any other entries in the list are ignored.
		for (int i = 0; i < vo.listStatus.Length; i++)
		{
            if (vo.listStatus[i].typeId == 1)
			{
                // Kept for the main screen, which may be built after this reply.
                OnLineRewardManage.GetInstance().GetState = vo.listStatus[i].status != 0;
                // A status of 0 sends -1 as the countdown so listeners can reset the button. Any
                // other status asks for the countdown and the task list, which come back through
                // GC_DAILY_ONLINE_MARK_REWARD and GC_DAILY_ONLINE_TASK_INFO.
                if (vo.listStatus[i].status == 0)
				{
                    Messenger.Broadcast<long>(OnLineRewardManage.ONLINERWARD_CHANGEBUTTONSTATE,-1);
				}
				else
				{
                    Instance.CG_DAILY_ONLINE_MARK_REWARD();
                    Instance.CG_DAILY_ONLINE_TASK_INFO();
                }
				
			}
		}
   
    }

	/// <summary>
	/// 服务器返回每日在线领取时间
	/// </summary>
	/// <param name="val"></param>
	public void GC_DAILY_ONLINE_MARK_REWARD(object val)
	{
		C2073_GC_DAILY_ONLINE_MARK_REWARD vo = val as C2073_GC_DAILY_ONLINE_MARK_REWARD;

		if (vo.status != 0)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
        // The countdown is stored before the broadcast, so a listener that queries the manager
        // gets the same value it was sent.
        OnLineRewardManage.GetInstance().SetLastTime(vo.countDown);
        Messenger.Broadcast<long>(OnLineRewardManage.ONLINERWARD_CHANGEBUTTONSTATE, vo.countDown);

    }

	/// <summary>
	/// 服务器返回查询每日奖励
	/// </summary>
	/// <param name="val"></param>
	public void GC_DAILY_ONLINE_TASK_INFO(object val)
	{
		C2073_GC_DAILY_ONLINE_TASK_INFO vo = val as C2073_GC_DAILY_ONLINE_TASK_INFO;

		if (vo.status != 0)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		// The whole task reply is handed to the manager, which keeps the reward list.
		OnLineRewardManage.GetInstance().SetRwardData(vo);
	}



	/// <summary>
	/// 服务器返回每日在线单个领取奖励
	/// </summary>
	/// <param name="val"></param>
	public void GC_DAILY_ONLINE_RECEIVE_REWARD(object val)
	{
		C2073_GC_DAILY_ONLINE_RECEIVE_REWARD vo = val as C2073_GC_DAILY_ONLINE_RECEIVE_REWARD;

		if (vo.status != 0)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		// Single-reward claims go to a separate manager method from the full list.
		OnLineRewardManage.GetInstance().SetSelectRwardData(vo);
	}


	#region 单例
	private ActivityModel()
	{

	}
	/// <summary>
	/// Eagerly created singleton; the private constructor makes this the only instance, so Instance
	/// inside the handlers is the same object Init registered.
	/// </summary>
	public static readonly ActivityModel Instance = new ActivityModel();
	#endregion
}
