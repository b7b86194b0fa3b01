using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Civil.Tests;
using GameServer;
using UnityEngine;
using Xunit;

// The battle part, once the guide classes are in the build: the battle tutorial; its
// steps' views and the lost battle's guide.
public partial class BattleTests
{
    // The tutorial's dialogue step: the guide layer opens the talk with the step's lines, each
    // click on the talk shows the next, and after the last the step ends and so does the guide.
    [Fact]
    public void GuideDialogueStepTalksThroughItsLinesThenEndsTheGuide()
    {
        // The queue the talk waits in runs once the scene starts it.
        UIPriorityManager queue = SingletonMono<UIPriorityManager>.GetInstance();
        queue.Reset();
        Messenger.Broadcast(BigMapEvent.UI_PriorityList_Start.ToString());
        BattleGuidePanel guide = WindowLayer.Builder<BattleGuidePanel>("UI/Battle/BattleGuidePanel", WindowLayerDefinition.UI_GAURD);
        guide.Initialize();
        List<int> done = new List<int>();
        Callback<int> onDone = done.Add;
        Messenger.AddListener<int>("guide_action_done", onDone);
        try
        {
            guide.Show(9, "[{\"action\":\"dialogue\",\"timer\":0,\"data\":[" +
                "{\"icon\":1,\"name\":\"Ada\",\"content\":\"Hold the bridge\",\"audio\":0,\"side\":0}," +
                "{\"icon\":1,\"name\":\"Ada\",\"content\":\"Archers first\",\"audio\":0,\"side\":1}]}]");
            IntroDialoguePanel talk = null;
            Assert.True(EngineLoop.Run(() => (talk = WindowStack.Instance.GetWindow(WindowResId.IntroDialoguePanel) as IntroDialoguePanel) != null, 15));
            UILabel line = talk.transform.Find("TextObj/Label_Content").GetComponent<UILabel>();
            GameObject mask = talk.transform.Find("DialogMask").gameObject;
            Assert.True(EngineLoop.Run(() => line.text == "Hold the bridge", 15));

            // A click before the line has stood its moment is ignored; then the next line shows.
            Assert.True(EngineLoop.Run(() => { UICamera.Click(mask); return line.text == "Archers first"; }, 15));
            Assert.Empty(done);
            Assert.True(EngineLoop.Run(() => { if (done.Count == 0 && mask != null) UICamera.Click(mask); return done.Count == 1; }, 15));
            Assert.Equal(9, done[0]);
            Assert.True(EngineLoop.Run(() => !WindowStack.Instance.IsWindowExist(WindowResId.IntroDialoguePanel), 15));
        }
        finally
        {
            Messenger.RemoveListener<int>("guide_action_done", onDone);
            queue.StopWork();
            Object.Destroy(guide.gameObject);
            WindowStack.Instance.DestoryAll();
        }
    }

    // The tutorial's tip step: a spotlight on the screen point and the tip beside it; the step waits
    // for the player's tap, and with it the guide ends.
    [Fact]
    public void GuideTipStepSpotlightsItsPointShowsItsTipAndEndsOnATap()
    {
        BattleGuidePanel guide = WindowLayer.Builder<BattleGuidePanel>("UI/Battle/BattleGuidePanel", WindowLayerDefinition.UI_GAURD);
        guide.Initialize();
        List<int> done = new List<int>();
        Callback<int> onDone = done.Add;
        Messenger.AddListener<int>("guide_action_done", onDone);
        try
        {
            guide.Show(12, "[{\"action\":\"tipDialog\",\"timer\":0,\"data\":[" +
                "{\"cx\":640,\"cy\":360,\"csize\":100,\"tx\":400,\"ty\":300,\"content\":\"Your provision fills here\",\"audio\":0,\"left\":1}]}]");
            TipDialogGuide tip = null;
            Assert.True(EngineLoop.Run(() => (tip = guide.GetComponentInChildren<TipDialogGuide>()) != null, 5));
            Assert.Equal("Your provision fills here", tip.transform.Find("Camera/Tip_Dialog/Dialog_Layer/Label").GetComponent<UILabel>().text);
            // The spotlight (size 100) opens to its full scale, 500 / 100, on the mask's first slot.
            CircleMaskEffect mask = guide.GetComponentInChildren<CircleMaskEffect>();
            Material material = mask.GetComponent<Renderer>().material;
            Assert.True(EngineLoop.Run(() => material.GetTextureScale("_Mask") == new Vector2(5, 5), 5));
            Assert.True(mask.gameObject.activeInHierarchy);

            EngineLoop.RunFor(1);
            Assert.Empty(done);
            Input.SetMouseButton(0, true);
            EngineLoop.RunFrames(2);
            Input.SetMouseButton(0, false);
            Assert.True(EngineLoop.Run(() => done.Count == 1, 5));
            Assert.Equal(12, done[0]);
        }
        finally
        {
            Input.SetMouseButton(0, false);
            Messenger.RemoveListener<int>("guide_action_done", onDone);
            Object.Destroy(guide.gameObject);
        }
    }

    // The tutorial's card step in a battle: the card in hand is framed with the step's text and a
    // track runs from it to the ground point; only a drop near that point plays the card, and the
    // card played ends the step.
    [Fact]
    public void GuideCardStepFramesTheCardAndEndsWhenItIsPlayedAtItsPoint()
    {
        StandIn server = StartFight();
        List<int> done = new List<int>();
        Callback<int> onDone = done.Add;
        Messenger.AddListener<int>("guide_action_done", onDone);
        try
        {
            CruciataShadowModel.Instance.CG_WAR_GOD_FIGHT(1);
            Assert.True(Until(Begun, 30));
            WarInstance war = (WarInstance)ApplicationGlobal.gameController.GetSceneInstance();
            MainUIButtomCard card = war.mainUIBattlePanel.mainUIButtomCardListPanel.GetComponentsInChildren<MainUIButtomCard>().Single();
            war.battleGuidePanel.Show(21, "[{\"action\":\"card\",\"timer\":0,\"data\":[" +
                "{\"id\":1001,\"tx\":13,\"tz\":6,\"width\":120,\"height\":160,\"twidth\":100,\"theight\":100,\"left\":1,\"content\":\"Send your pikemen in here\",\"audio\":0}]}]");
            SelectRectEffect frame = null;
            Assert.True(Until(() => (frame = war.battleGuidePanel.GetComponentInChildren<SelectRectEffect>()) != null));
            Assert.Equal("Send your pikemen in here", frame.transform.Find("Sprite_Talk/Label_Talk").GetComponent<UILabel>().text);
            UISprite target = frame.transform.Find("Sprite_Target").GetComponent<UISprite>();
            Assert.Equal(new[] { 120, 160 }, new[] { target.width, target.height });
            Assert.True(Until(() => war.battleGuidePanel.transform.Find("ButtomLeft_Movie(Clone)/Target_Postion").gameObject.activeInHierarchy));

            using (Heard<C2004_CG_CASE_CARD_1006> used = new Heard<C2004_CG_CASE_CARD_1006>(BattleEvent.USE_CARD.ToString()))
            {
                // Dropped in its side's area (x 11 to 19, z 5 to 15) but over 6 from the step's
                // point, the card stays in hand.
                DropCard(card, new Vector3(18, 0, 10));
                Assert.Empty(used.Got);
                Assert.Empty(done);

                DropCard(card, new Vector3(13, 0, 6));
                Assert.Single(used.Got);
                Assert.True(Until(() => done.Count == 1));
                Assert.Equal(21, done[0]);
                Assert.False(frame.gameObject.activeSelf);
            }
        }
        finally
        {
            Messenger.RemoveListener<int>("guide_action_done", onDone);
            LeaveBattle(server);
        }
    }

    // The lost battle's guide (9001): once city 6 is passed, the result window of a battle lost
    // frames its recruit button with the guide's text, and that button saves the guide.
    [Fact]
    public void LostBattleAfterCitySixFramesTheRecruitButtonWhichSavesTheGuide()
    {
        // The server ends the fight lost as soon as it begins.
        StandIn server = StartFight(FightState(state =>
        {
            state["replies"]["C2004_GC_PLAYER_RESULT_FIGHT"]["winResult"] = 0;
            state["follow"]["C2004_CG_STAND_TO_1027"] = JsonNode.Parse(@"[ ""C2004_GC_BEGIN_FIGHT"", ""C2004_GC_PLAYER_RESULT_FIGHT"" ]");
        }));
        GuideNewData guides = GlobalData.GuideNewData;
        CitySystemVo cities = GlobalData.CitySystemVo;
        List<object> sent = new List<object>();
        NetService.SendFun = p => { sent.Add(p); NetClient.SendData(p); };
        try
        {
            // As the login reads the guide's table; the map (whose table has four cities) with a
            // sixth whose stage is passed.
            GlobalData.GuideNewData = new GuideNewData();
            GlobalData.GuideNewData.Initialize();
            GlobalData.CitySystemVo = new CitySystemVo();
            GlobalData.CitySystemVo.Initialize();
            CitySystemItemVo six = new CitySystemItemVo { Id = 6 };
            new CitySystemDungeonVo { Id = 1011, BelongCity = six, IsPass = true };
            GlobalData.CitySystemVo.CityDictionary[6] = six;

            CruciataShadowModel.Instance.CG_WAR_GOD_FIGHT(1);
            SelectRectEffect frame = null;
            Assert.True(Until(() => SceneManager.Instance != null && (frame = SceneManager.Instance.warInstance.battleGuidePanel.GetComponentInChildren<SelectRectEffect>()) != null, 30));
            SimplyResult result = Object.FindObjectOfType<SimplyResult>();
            GameObject recruit = result.transform.Find("ResultGo/Lose_Layer/Button_2").gameObject;
            Assert.True(recruit.activeInHierarchy);
            Assert.Equal(recruit.transform.position, frame.transform.position);
            Assert.Equal("Beaten? Strengthen your troops here, then try again.", frame.transform.Find("Sprite_Talk/Label_Talk").GetComponent<UILabel>().text);

            Assert.True(Until(() => { UICamera.Click(recruit); return sent.OfType<C2022_CG_NEWGUID_SAVE_8020>().Any(); }));
            Assert.Equal(9001, sent.OfType<C2022_CG_NEWGUID_SAVE_8020>().Single().newGuidModelId);
        }
        finally
        {
            // The recruit button took the game back to the big map: its scene is taken away as
            // the game leaves it.
            BigMapInstance map = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
            if (map != null)
            {
                map.ExitScene();
                map.DestoryScene();
                map.Dispose();
                Object.Destroy(map.gameObject);
            }
            NetService.SendFun = NetClient.SendData;
            GlobalData.GuideNewData = guides;
            GlobalData.CitySystemVo = cities;
            LeaveBattle(server);
        }
    }

    // The big map's guide with one step (7001, after 7000, in stage 70) on the given target of the
    // screen "GuideTestList", set up as the guide's table and the server's reply set it up; the
    // test runs with the guide panel and that screen, and then takes them away.
    static void WithGuideStep(GuideNewAddListenerType listener, string target, System.Action<GameObject> test)
    {
        GuideNewData guides = GlobalData.GuideNewData;
        GuideNewXmlData step = new GuideNewXmlData { id = 7001, guidePre = 7000, guideStage = 70, guideAddListener = listener,
            guideModule = "GuideTestList", guideTarget = target, guideRects = "100_100" };
        GlobalData.GuideNewData = new GuideNewData { IsInit = true, FinishList = { 7000 },
            XmlData = new Dictionary<int, GuideNewXmlData> { { 7001, step } },
            XmlStageData = new Dictionary<int, GuideStageXmlData> { { 70, new GuideStageXmlData { id = 70, guideStart = 7001, guideEnd = 7001, CurStep = 7001 } } } };
        ApplicationGlobal.UIRoot.SetActive(true);
        WindowStack.Instance.DestoryAll();
        GameObject mapCamera = new GameObject("DraggableCamera");
        mapCamera.AddComponent<UICamera>();
        GameObject screen = new GameObject("GuideTestList");
        GuidePanel panel = WindowLayer.Builder<GuidePanel>("UI/Guide/GuidePanel", WindowLayerDefinition.UI_GAURD);
        try
        {
            panel.Initialize();
            Messenger.Broadcast(NewGuideEvent.GC_NEWGUID_REQUEST.ToString());
            test(screen);
        }
        finally
        {
            Object.Destroy(panel.gameObject);
            Object.Destroy(screen);
            Object.Destroy(mapCamera);
            EngineLoop.Step(0.1f);
            GlobalData.GuideNewData = guides;
        }
    }

    // A step on the second entry of a list that holds only one yet waits, and frames that entry
    // once the list has it.
    [Fact]
    public void GuideStepOnAListStillFillingFramesItsEntryOnceTheListHasIt()
    {
        WithGuideStep(GuideNewAddListenerType.NONE, "Grid:2", screen =>
        {
            Transform grid = new GameObject("Grid").transform;
            grid.parent = screen.transform;
            new GameObject("Entry1").transform.parent = grid;
            EngineLoop.RunFor(0.5f);
            Assert.False(GlobalData.GuideNewData.IsDoing);

            new GameObject("Entry2").transform.parent = grid;
            Assert.True(Until(() => GlobalData.GuideNewData.IsDoing, 5));
            Assert.Equal(7001, GlobalData.GuideNewData.CurStep);
        });
    }

    // A step on the card list while the screen has not built its list yet waits, and frames the
    // first card that can be raised once the list is there.
    [Fact]
    public void GuideStepOnACardListNotBuiltYetFramesItsCardOnceTheListIsThere()
    {
        WithGuideStep(GuideNewAddListenerType.GET_CAN_LEVEL_UP_CARD, "Grid", screen =>
        {
            EngineLoop.RunFor(1);
            Assert.False(GlobalData.GuideNewData.IsDoing);

            GameObject grid = new GameObject("Grid");
            grid.transform.parent = screen.transform;
            GameObject card = ResourceLoader.Instantiate("UI/Card/CardSmallItem", grid);
            card.SetActive(true);
            NGUITools.AddMissingComponent<SmallCardPrefabInfoManager>(card).cardVo = new Civil.Data.Card.CardVO { EquipList = new[] { 1, 1, 1, 1, 1, 1 } };
            Assert.True(Until(() => GlobalData.GuideNewData.IsDoing, 5));
            Assert.Equal(7001, GlobalData.GuideNewData.CurStep);
        });
    }
}
