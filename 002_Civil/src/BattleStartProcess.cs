/// <summary>
/// Stage that calls ReqHandclasp on start and again on network recovery. The GC_STAND_TO listener
/// is added in onInit and removed in onDispose. Status 0 completes the stage, and 30003 completes
/// it and then requests the battle info. Any other status leaves the stage running until another
/// reply or recovery.
/// </summary>
public class BattleStartProcess : BattleProcessBase
{
	public BattleStartProcess()
	{
		
	}

	protected override void onCompleteProcess()
	{
	}

	protected override void onDispose()
	{
		Messenger.RemoveListenerProtocol(20041028.ToString(), GC_STAND_TO);
	}

	protected override void onInit()
	{
		Messenger.AddListenerProtocol(20041028.ToString(), GC_STAND_TO);
	}

	protected override void onNetDisconnect()
	{
	}

	protected override void onNetRecover()
	{
		FightModel.Instance.ReqHandclasp();
	}

	protected override void onStartProcess()
	{
		FightModel.Instance.ReqHandclasp();
	}

	private void GC_STAND_TO(object val)
	{
		C2004_GC_STAND_TO data = val as C2004_GC_STAND_TO;
		if (data.status == 0)
		{
			CompleteProcess();
		}
		else if (data.status == 30003)
		{
			//部分玩家因为机器性能差罕见出现GC_STAND_TO后GC_FIGHT_STATE结束战斗pk中握手再次发出不成功，导致卡在过场动画中，最后把异常弹提示到聊天频道提示，异常问题管家协助排查
			//将握手改成发送战斗信息请求暂时解决
			//(遇到的同事说再发一次GC_STAND_TO，状态码30003不匹配，也会走到这里，GC_FIGHT_END协议必须会先发送，这样再次请求的战斗信息里包含了战斗是否结束的信息
			CompleteProcess();
			FightModel.Instance.CG_GET_BATTLE_INFO();
		}
	}
}
