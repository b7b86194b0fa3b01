/*
 * Runs the fighting stage of a battle and completes when the fight-init-end protocol arrives. Both
 * protocol listeners are added in onInit and removed in onDispose. While the network is down and
 * no battle guide is active, a loading mask is shown. On recovery it requests the battle info, and
 * the reply is applied to troops, the card bar and the guide panel.
 */
using UnityEngine;

public class BattleFightingProcess : BattleProcessBase
{
	private BattleTroopRecover troopReceover = new BattleTroopRecover();
	private BattleUIRecover    uiCardReceover = new BattleUIRecover();
	private BattleGuideRecover guideRecover = new BattleGuideRecover();

	public BattleFightingProcess()
	{
		
	}
	
	protected override void onCompleteProcess()
	{
	}
	
	protected override void onDispose()
	{
		Messenger.RemoveListenerProtocol(20041032.ToString(), new ProtocolAction(GC_FIGHT_INIT_END));
		Messenger.RemoveListenerProtocol(20041069.ToString(), new ProtocolAction(GC_GET_BATTLE_INFO));
		Logger.defaultLogger.Debug("battle fighting process : onDispose");
	}
	
	protected override void onInit()
	{
		Messenger.AddListenerProtocol(20041032.ToString(), new ProtocolAction(GC_FIGHT_INIT_END));
		Messenger.AddListenerProtocol(20041069.ToString(), new ProtocolAction(GC_GET_BATTLE_INFO));
		Logger.defaultLogger.Debug("battle fighting process : onInit");
	}
	
	protected override void onNetDisconnect()
	{
		if (!GlobalData.SceneVo.HasBattleGuide)
		{
			Messenger.Broadcast(BattleEvent.SHOW_LOADING_MASK.ToString());
		}
	}
	
	protected override void onNetRecover()
	{
		FightModel.Instance.CG_GET_BATTLE_INFO();
	}
	
	protected override void onStartProcess()
	{
		GlobalData.IsHandclasp = true;
	}

	private void GC_FIGHT_INIT_END(object obj)
	{
		CompleteProcess();
	}

	private void GC_GET_BATTLE_INFO(object obj)
	{
		C2004_GC_GET_BATTLE_INFO data = obj as C2004_GC_GET_BATTLE_INFO;
		// Snapshot data is applied only for status 0, but battleRecover runs for any status, so a
		// failed reply still hides the mask.
		if (data.status == 0)
		{
			troopReceover.SetData(data);
			uiCardReceover.SetData(data);
			guideRecover.SetData(data);
		}
		battleRecover();
	}

	private void battleRecover()
	{
		if (!GlobalData.SceneVo.HasBattleGuide)
		{
			Messenger.Broadcast(BattleEvent.HID_LOADING_MASK.ToString());
		}
	}
}
