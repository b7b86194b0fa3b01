using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Civil.Tests;
using GameServer;
using SLua;
using UnityEngine;
using Xunit;

// The real-time battle: from the fight request through the battle scene's own code to
// the result window. Only what the engine scene holds is supplied: the cameras under their parent
// (named as the map config's cameras) and a ground collider.
public partial class BattleTests
{
    static IDisposable models;
    static SceneDefinition sceneBefore;

    /// <summary>
    /// The sample state (whose war-god fight's request is followed by the fight's init: its map
    /// (1005), the cards in hand, the general, the provision and two enemy troops), changed as the
    /// test asks.
    /// </summary>
    static string FightState(Action<JsonNode> change)
    {
        JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
        change(state);
        return state.ToJsonString();
    }

    /// <summary>
    /// What the engine scene of the battlefield holds: the two cameras under their parent, looking
    /// at the field from either end, and the ground on the map layer.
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
            cam.transform.LookAt(new Vector3(15, 0, name == "Camera_Left" ? 15 : 45));
        }
        GameObject ground = new GameObject("Ground");
        ground.layer = LayerMask.NameToLayer("Map");
        BoxCollider box = ground.AddComponent<BoxCollider>();
        box.center = new Vector3(15, -0.5f, 30);
        box.size = new Vector3(30, 1, 60);
    }

    /// <summary>
    /// What the start does for a battle before the big map: the tables, the player, the battle's
    /// stores and models (taken away again when the test leaves the battle), the global panels and
    /// the battle's Lua module (once), the network wired as Launcher wires it; then the stand-in
    /// (with the sample state, or the test's own) and the link to it.
    /// </summary>
    static StandIn StartFight(string state = null)
    {
        Tables.LoadAll();
        StandInLink.Wire();
        // As a new login does (GlobalData.ResetPlayer, GlobalModule), for the battle's part only.
        models = StandInLink.Registered(() =>
        {
            GlobalData.PlayerVo.Initialize();
            GlobalData.SceneVo.Initialize();
            GlobalData.TroopDataMng.Initialize();
            GlobalData.ItemDataMng.Initialize();
            GlobalData.OutputDataMng.Initialize();
            FightModel.Instance.Init();
            SceneModel.Instance.Init();
        });
        GlobalData.PlayerVo.playerId = 10001;
        if (ApplicationGlobal.battleLuaSupport == null)
        {
            ApplicationGlobal.UIRoot.SetActive(true);
            if (ApplicationGlobal.reconnectDialog == null)
            {
                ApplicationGlobal.EnterGameBefore();
            }
            ApplicationGlobal.battleLuaSupport = SingletonMono<ScriptManager>.Instance.GetScriptBehaviour<BattleLuaSupport>("battle/BattleModule", null);
            ApplicationGlobal.battleLuaSupport.gameObject.SetActive(false);
        }
        // The tooltip layer, as EnterGameBefore builds it (some tests take theirs away after): a
        // card pressed in the hand shows its tip there.
        if (ApplicationGlobal.tooltip == null)
        {
            ApplicationGlobal.tooltip = WindowLayer.Builder<TooltipPanel>("UI/Tooltip/TooltipPanel", WindowLayerDefinition.TOOLTIP);
            ApplicationGlobal.tooltip.Initialize();
        }
        sceneBefore = ApplicationGlobal.gameController.sceneDefinition;
        UnityEngine.SceneManagement.SceneManager.sceneLoaded += BattlefieldScene;
        StandIn server = StandInLink.Start(state);
        NetService.Connect("127.0.0.1", server.Game.Port);
        return server;
    }

    /// <summary>
    /// Leaves the battle as the game does when it enters the next scene (back to the scene before),
    /// takes the scene's own objects away, and the battle's handlers, so
    /// that no other test's fight request starts a battle.
    /// </summary>
    static void LeaveBattle(StandIn server)
    {
        UnityEngine.SceneManagement.SceneManager.sceneLoaded -= BattlefieldScene;
        NetClient.Instance.LogOut();
        server.Dispose();
        WarInstance war = ApplicationGlobal.gameController.GetSceneInstance() as WarInstance;
        if (war != null)
        {
            war.ExitScene();
            war.DestoryScene();
            UnityEngine.Object.Destroy(war.gameObject);
        }
        GlobalData.ClearBattleData();
        ApplicationGlobal.gameController.sceneDefinition = sceneBefore;
        foreach (string name in new[] { "Cameras", "Ground" })
        {
            UnityEngine.Object.Destroy(GameObject.Find(name));
        }
        EngineLoop.Step(0.1f);
        models.Dispose();
    }

    static bool Until(Func<bool> done, float seconds = 15)
    {
        return EngineLoop.Run(done, seconds);
    }

    /// <summary>
    /// The battle scene is up, the handshake made and the fight begun.
    /// </summary>
    static bool Begun()
    {
        return SceneManager.Instance != null && GlobalData.IsHandclasp && !SceneManager.LockedOP;
    }

    static Puppet Troop(int id)
    {
        return SceneManager.Instance.DO.FirstOrDefault(p => p.Id == id);
    }

    /// <summary>
    /// What the battle's Lua module (battle/BattleModule) noted last under that name.
    /// </summary>
    static object LuaNoted(string name)
    {
        object script = typeof(ScriptBehaviour).GetField("script", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ApplicationGlobal.battleLuaSupport);
        return ((LuaTable)script)[name];
    }

    /// <summary>
    /// The player's finger on a card of the hand (the press reaches the card through NGUI, as the
    /// stand-in lays no UI out), moved to a point of the ground and lifted there.
    /// </summary>
    static void DropCard(MainUIButtomCard card, Vector3 ground)
    {
        GameObject sprite = card.transform.Find("Container/CardPrefab/Sprite_Quality").gameObject;
        Input.mousePosition = Vector3.Scale(SceneManager.Instance.UICamera.WorldToScreenPoint(sprite.transform.position), new Vector3(1, 1, 0));
        Input.SetMouseButton(0, true);
        UICamera.Notify(sprite, "OnPress", true);
        EngineLoop.RunFrames(2);
        Input.mousePosition = Vector3.Scale(SceneManager.Instance.SceneCamera.WorldToScreenPoint(ground), new Vector3(1, 1, 0));
        EngineLoop.RunFrames(3);
        Input.SetMouseButton(0, false);
        EngineLoop.RunFrames(2);
    }

    [Fact]
    public void WarGodFightRunsFromItsRequestThroughTheBattleToItsResultWindow()
    {
        StandIn server = StartFight();
        try
        {
            CruciataShadowModel.Instance.CG_WAR_GOD_FIGHT(1);
            // The scene loads, the countdown ends with the handshake and the server begins the fight.
            Assert.True(Until(Begun, 30));
            WarInstance war = (WarInstance)ApplicationGlobal.gameController.GetSceneInstance();
            MainUIButtomCardListPanel hand = war.mainUIBattlePanel.mainUIButtomCardListPanel;
            Puppet enemy = Troop(201), guard = Troop(202);
            Assert.Equal(Civil.Const.Force.Enemy, enemy.VO.BelongForce);
            Assert.Equal(new Vector3(15, 0.2f, 20), enemy.Position);
            Assert.Equal(new[] { 1 }, hand.GetCardList());

            // The link drops and comes back: the battle's info restores the troops, the hand and
            // the provision.
            NetClient.Instance.ShutDownSocketTest();
            EngineLoop.RunFrames(2);
            NetService.Connect("127.0.0.1", server.Game.Port);
            Assert.True(Until(() => hand.GetCardList().Count == 2));
            Assert.Equal(280, enemy.VO.CurHP);
            // The guard, gone from the server's list, dies on the field and in the Lua module.
            Assert.False(guard.IsLive);
            Assert.Equal(202.0, LuaNoted("lastDie"));

            // A card dropped on the ground places a troop.
            using (Heard<C2004_CG_CASE_CARD_1006> used = new Heard<C2004_CG_CASE_CARD_1006>(BattleEvent.USE_CARD.ToString()))
            {
                DropCard(hand.GetComponentsInChildren<MainUIButtomCard>().First(c => c.CardVO.FightCardId == 1), new Vector3(15.5f, 0, 10.5f));
                Assert.True(Until(() => Troop(101) != null));
                // The ground point under the finger (z 10.5, x 15.5), moved to the nearest free cell of
                // the drop area (z 9, x 14), goes to the server doubled.
                C2004_CG_CASE_CARD_1006 sent = used.Got.Single();
                Assert.Equal(new object[] { 1, 18f, 28f }, new object[] { sent.cardId, sent.targetX, sent.targetY });
            }
            Assert.Equal(new[] { 2 }, hand.GetCardList());
            Assert.Equal(3, GlobalData.PlayerVo.LastProvision);

            // The troop's AI finds the enemy, walks to it, fires its skill through BattleLuaSupport
            // to the Lua module, then strikes; the enemy dies and the war-god result comes: three
            // stars, the time each star asks, the experience and silver won.
            Assert.True(Until(() => !enemy.IsLive, 30));
            LuaTable skill = (LuaTable)LuaNoted("lastSkill"), attack = (LuaTable)LuaNoted("lastAttack");
            Assert.Equal(new object[] { 101.0, 201.0, 1.0, 501.0 }, new[] { skill["attacker"], skill["target"], skill["triggerSkill"], skill["rootSkill"] });
            Assert.Equal(new object[] { 101.0, 201.0 }, new[] { attack["attacker"], attack["target"] });
            Assert.Equal(0, enemy.VO.CurHP);
            CruciataResult result = null;
            Assert.True(Until(() => (result = UnityEngine.Object.FindObjectOfType<CruciataResult>()) != null && result.GoldText.text == "45", 20));
            Assert.Equal("30", result.ExpText.text);
            Assert.Equal(new[] { true, true, true }, Enumerable.Range(0, 3).Select(i => result.transform.Find("ResultGo/Star/Sprite_Star" + i).gameObject.activeSelf));
            Assert.Equal("0s-60s", result.transform.Find("ResultGo/Win_Layer/Layer_guize/Star3/Label").GetComponent<UILabel>().text);
        }
        finally
        {
            LeaveBattle(server);
        }
    }

    // A card dropped outside its side's drop area is not played; one the server refuses comes back
    // to the hand and places nothing.
    [Fact]
    public void CardDroppedOutsideItsAreaOrRefusedGoesBackToTheHand()
    {
        StandIn server = StartFight(FightState(state =>
        {
            state["replies"]["C2004_GC_CASE_CARD"] = JsonNode.Parse(@"{ ""status"": 30201 }");
            state["follow"]["C2004_CG_CASE_CARD_1006"] = new JsonArray();
        }));
        try
        {
            CruciataShadowModel.Instance.CG_WAR_GOD_FIGHT(1);
            Assert.True(Until(Begun, 30));
            MainUIButtomCardListPanel hand = ((WarInstance)ApplicationGlobal.gameController.GetSceneInstance()).mainUIBattlePanel.mainUIButtomCardListPanel;
            MainUIButtomCard card = hand.GetComponentsInChildren<MainUIButtomCard>().Single();
            using (Heard<C2004_CG_CASE_CARD_1006> used = new Heard<C2004_CG_CASE_CARD_1006>(BattleEvent.USE_CARD.ToString()))
            {
                DropCard(card, new Vector3(15, 0, 30));
                Assert.Empty(used.Got);
                Assert.Equal(new[] { 1 }, hand.GetCardList());
                Assert.True(card.transform.Find("Container/CardPrefab").gameObject.activeSelf);

                DropCard(card, new Vector3(15, 0, 10));
                Assert.Single(used.Got);
                Assert.True(Until(() => hand.GetCardList().Count == 1));
                Assert.Same(hand.transform, card.transform.parent);
                EngineLoop.RunFrames(5);
                Assert.Null(Troop(101));
                Assert.Equal(5, GlobalData.PlayerVo.LastProvision);
            }
        }
        finally
        {
            LeaveBattle(server);
        }
    }

    // The player's troops face as the battle row's entry for the player's own camera of this fight
    // says ("15 50 4" for the right one), not as that of the camera of the fight before.
    [Fact]
    public void TroopDirectionComesFromThePlayersCameraOfThisFight()
    {
        StandIn server = StartFight(FightState(state => state["replies"]["C2004_GC_FIGHT_INIT:wargod"]["controlInitList"][0]["vidiconId"] = 1));
        try
        {
            CruciataShadowModel.Instance.CG_WAR_GOD_FIGHT(1);
            Assert.True(Until(Begun, 30));
            Assert.Equal(1, GlobalData.SceneVo.CameraIndex);
            Assert.Equal(4, GlobalData.SceneVo.TroopDirection);
        }
        finally
        {
            LeaveBattle(server);
        }
    }

    // A walker between cells plans from the spot it stands on: the path's first point is that spot
    // (the walker drops it), the next lies ahead. From its cell's corner, a troop that plans again
    // every second walked back to the corner each time and a slow one never got on.
    [Fact]
    public void PathBeginsWhereTheWalkerStandsNotAtItsCellsCorner()
    {
        PathFinder2D finder = Grid(10, 3);
        List<Vector3> path = finder.FindPath(new Vector2(0.3f, 0.5f), new Vector2(3f, 0.5f), null);
        Assert.Equal(new Vector3(0.3f, 0.5f), path[0]);
        Assert.Equal(new Vector3(0.5f, 0.5f), path[1]);
        Assert.Equal(new Vector3(3f, 0.5f), path[path.Count - 1]);
        UnityEngine.Object.Destroy(finder.gameObject);
    }
}
