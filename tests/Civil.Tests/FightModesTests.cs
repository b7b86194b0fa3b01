using System;
using GameServer;
using UnityEngine;
using Civil.Tests;
using Xunit;

// The fight modes: in the sample state each mode's fight request is followed by the
// fight's init, which FightModel turns into the battle scene's load, and the battle's start pushes.
public class FightModesTests
{
    // The ladder's match through QualifyingModel: the fight's init that follows it names the
    // ladder's battle row and the map; FightModel takes the player's side from it and starts the
    // battle scene behind the PvP loading screen, as a ladder fight loads (SceneVO.IsPvpLoading).
    [Fact]
    public void LadderMatchBringsTheFightsInitAndTheBattleSceneLoadsBehindThePvpScreen()
    {
        // What Start's build sets for the map file (SceneVO.LoadConfig reads it with BinaryFormatter).
        AppContext.SetSwitch("System.Runtime.Serialization.EnableUnsafeBinaryFormatterSerialization", true);
        Tables.Load("battle");
        // What the login's GlobalData.ResetPlayer does for the player and the battle's scene data.
        GlobalData.PlayerVo.playerId = 10001;
        GlobalData.SceneVo.Initialize();
        StandInLink.Wire();
        // FightModel registers as GlobalModule does; its handlers and listeners go again after, so
        // that the other tests' fight requests start no battle.
        IDisposable fight = StandInLink.Registered(FightModel.Instance.Init);
        SceneDefinition before = ApplicationGlobal.gameController.sceneDefinition;
        WarInstance war = null;
        using (StandIn server = StandInLink.Start())
        {
            try
            {
                NetService.Connect("127.0.0.1", server.Game.Port);
                QualifyingModel.Instance.CG_QUALIFYING_MATCH();
                Assert.True(EngineLoop.Run(() => (war = ApplicationGlobal.gameController.GetSceneInstance() as WarInstance) != null, 15));

                Assert.Equal(10001, GlobalData.SceneVo.BattleId);
                Assert.Equal(10001, GlobalData.SceneVo.FightScript);
                Assert.Equal("battle_rim", GlobalData.SceneVo.Config.name);
                Assert.Equal(1, GlobalData.PlayerVo.camp);
                Assert.Equal(1, GlobalData.PlayerVo.controlId);
                Assert.Equal(SceneDefinition.sdBattle, ApplicationGlobal.gameController.sceneDefinition);
                Assert.Equal(LoadType.ltPvp, war.GetComponentInChildren<WarSceneLoader>().loadType);
            }
            finally
            {
                fight.Dispose();
                NetClient.Instance.LogOut();
                if (war != null)
                {
                    UnityEngine.Object.DestroyImmediate(war.gameObject);
                }
                ApplicationGlobal.gameController.sceneDefinition = before;
                GlobalData.ClearBattleData();
                GlobalData.SceneVo.Dispose();
            }
        }
    }
}
