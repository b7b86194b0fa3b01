using System;
using System.Collections.Generic;
using GameServer;
using UnityEngine;
using Civil.Tests;
using Xunit;

// The fight modes (issue 22): in the sample state each mode's fight request is followed by the
// fight's init, which FightModel turns into the battle scene's load.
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
        // FightModel registers as GlobalModule does; its handlers are noted so that they go again
        // and the other tests' fight requests start no battle.
        List<KeyValuePair<int, ProtocolAction>> handlers = new List<KeyValuePair<int, ProtocolAction>>();
        NetService.AddListenFun = (key, handler) => { handlers.Add(new KeyValuePair<int, ProtocolAction>(key, handler)); NetClient.Add(key, handler); };
        FightModel.Instance.Init();
        NetService.AddListenFun = NetClient.Add;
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
                foreach (KeyValuePair<int, ProtocolAction> h in handlers)
                {
                    NetService.Remove(h.Key, h.Value);
                }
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
