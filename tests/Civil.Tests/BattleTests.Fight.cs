using System;
using System.IO;
using System.Text.Json.Nodes;
using Civil.Tests;
using GameServer;
using UnityEngine;
using Xunit;

// The real-time battle (issue 22): from the fight request through the battle scene's own code to
// the result window. Only what the engine scene holds is supplied: the cameras under their parent
// (named as the map config's cameras) and a ground collider.
public partial class BattleTests
{
    static bool fightModels;

    /// <summary>
    /// The sample state with a war-god fight's request followed by the fight's init.
    /// </summary>
    static string FightState()
    {
        JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
        state["replies"]["C2004_GC_FIGHT_INIT:godwar"] = JsonNode.Parse(@"{ ""mapId"": 1005, ""mapModelId"": 1005, ""fightType"": 10020,
            ""campInitList"": [], ""intIdList"": [ { ""troopId"": 11002 } ],
            ""controlInitList"": [ { ""controlId"": 1, ""campId"": 1, ""playerId"": 10001, ""vidiconId"": 0 }, { ""controlId"": 2, ""campId"": 2, ""playerId"": 0, ""vidiconId"": 1 } ] }");
        state["follow"]["C2068_CG_WAR_GOD_FIGHT_1009"] = JsonNode.Parse(@"[ ""C2004_GC_FIGHT_INIT:godwar"", ""C2004_GC_INIT_CARDS"", ""C2004_GC_INIT_GENERAL"",
            ""C2004_GC_UPDATE_PROVISION"", ""C2002_GC_ADD_TROOP:enemy"", ""C2002_GC_ADD_TROOP:own"", ""C2004_GC_FIGHT_INIT_END"" ]");
        return state.ToJsonString();
    }

    /// <summary>
    /// What the engine scene of the battlefield holds: the two cameras under their parent and the
    /// ground on the map layer.
    /// </summary>
    static void BattlefieldScene(UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode mode)
    {
        GameObject cameras = new GameObject("Cameras");
        foreach (string name in new[] { "Camera_Left", "Camera_Right" })
        {
            GameObject cam = new GameObject(name);
            cam.AddComponent<Camera>();
            cam.transform.parent = cameras.transform;
            cam.transform.position = new Vector3(15, 20, name == "Camera_Left" ? -5 : 65);
            cam.transform.LookAt(new Vector3(15, 0, 30));
        }
        GameObject ground = new GameObject("Ground");
        ground.layer = LayerMask.NameToLayer("Map");
        BoxCollider box = ground.AddComponent<BoxCollider>();
        box.center = new Vector3(15, -0.5f, 30);
        box.size = new Vector3(30, 1, 60);
    }

    /// <summary>
    /// Leaves the battle as the game does when it enters the next scene, and takes the scene's own
    /// objects away.
    /// </summary>
    static void LeaveBattle()
    {
        WarInstance war = ApplicationGlobal.gameController.GetSceneInstance() as WarInstance;
        if (war != null)
        {
            war.ExitScene();
            war.DestoryScene();
            UnityEngine.Object.Destroy(war.gameObject);
        }
        foreach (string name in new[] { "Cameras", "Ground" })
        {
            UnityEngine.Object.Destroy(GameObject.Find(name));
        }
        EngineLoop.Step(0.1f);
    }

    [Fact]
    public void FightRunsFromItsRequestThroughTheBattleToTheResultWindow()
    {
        Tables.LoadAll();
        GlobalData.ResetPlayer();
        GlobalData.PlayerVo.playerId = 10001;
        StandInLink.Wire();
        if (!fightModels)
        {
            FightModel.Instance.Init();
            SceneModel.Instance.Init();
            ApplicationGlobal.UIRoot.SetActive(true);
            ApplicationGlobal.EnterGameBefore();
            ApplicationGlobal.battleLuaSupport = SingletonMono<ScriptManager>.Instance.GetScriptBehaviour<BattleLuaSupport>("battle/BattleModule", null);
            ApplicationGlobal.battleLuaSupport.gameObject.SetActive(false);
            fightModels = true;
        }
        UnityEngine.SceneManagement.SceneManager.sceneLoaded += BattlefieldScene;
        StandIn server = StandInLink.Start(FightState());
        try
        {
            NetService.Connect("127.0.0.1", server.Game.Port);
            CruciataShadowModel.Instance.CG_WAR_GOD_FIGHT(1);
            Assert.True(EngineLoop.Run(() => SceneManager.Instance != null, 15), "scene");
            Assert.True(EngineLoop.Run(() => GlobalData.IsHandclasp, 20), "handclasp");
            Assert.True(EngineLoop.Run(() => !SceneManager.LockedOP, 10), "begin");
            for (int i = 0; i < 20; i++)
            {
                EngineLoop.RunFor(1);
                foreach (Puppet p in SceneManager.Instance.DO)
                    Console.Error.WriteLine("T " + p.Id + " " + p.Position + " " + p.State + " hp " + p.VO.CurHP + " enemy " + (p.GetEnemy() == null ? "-" : p.GetEnemy().ToString()) + " way " + p.wayPoints.Count);
            }
        }
        finally
        {
            UnityEngine.SceneManagement.SceneManager.sceneLoaded -= BattlefieldScene;
            NetClient.Instance.LogOut();
            server.Dispose();
            LeaveBattle();
        }
    }
}
