/*
 * On battle-info recovery, clears the battle guide panel of the current war scene; the snapshot
 * itself is not read.
 */
using Civil.Modules;
using UnityEngine;

public class BattleGuideRecover
{
	public BattleGuideRecover()
	{
		
	}

	public void SetData(C2004_GC_GET_BATTLE_INFO data)
	{
		WarInstance battleScene = ((IGameInstance)ApplicationGlobal.gameController.GetSceneInstance()) as WarInstance;
		battleScene.battleGuidePanel.ClearAll();
	}
}
