// The bag, rewards, mail and missions part: each job through its model and NetService
// against the server stand-in on loopback, the screens on their views; then the part's own rules
// and error paths.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Civil.Data.Email;
using Civil.Data.Mission;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    public class BagTests : IDisposable
    {
        /// <summary>
        /// Static, so it outlives the per-test instances of this class: it records that the models'
        /// reply handlers and the global panels already exist, and it stops them from being set up
        /// a second time.
        /// </summary>
        static bool modelsReady;
        /// <summary>
        /// Set by Start and disposed by Dispose, so every test has to call Start before it talks to
        /// the server.
        /// </summary>
        StandIn server;

        /// <summary>
        /// What the start does before the big map for this part: the tables, the managers, the
        /// models' reply handlers, the network wired as Launcher wires it; then the server stand-in
        /// with the given state (the sample state file when none).
        /// </summary>
        void Start(string state = null)
        {
            // These are the tables behind the item names, tasks, talks, reward outputs, get-way
            // places and error texts that the tests below read back.
            Tables.Load("item", "task", "dialogue", "new_output", "output_goto", "item_reward_reason", "common", "errorCode");
            // As a new login does (GlobalData.ResetPlayer), for this part's managers only.
            if (modelsReady)
            {
                // Only from the second test on: the mission manager is disposed before it is
                // initialized again, so the previous test's missions are not carried over.
                GlobalData.MissionDataMng.Dispose();
            }
            // Every manager is initialized on every Start, so each test begins with an empty bag,
            // mailbox and mission list until the server's replies fill them.
            GlobalData.ItemDataMng.Initialize();
            GlobalData.EmailMng.Initialize();
            GlobalData.MissionDataMng.Initialize();
            GlobalData.DailyMissionMng.Initialize();
            GlobalData.GrowMissionMng.Initialize();
            GlobalData.OutputDataMng.Initialize();
            GlobalData.OutputGoToMng.Initialize();
            // Wired before the models' Init on the first test and before the connect on every
            // test, so the replies have somewhere to go.
            StandInLink.Wire();
            // The model Inits and EnterGameBefore register handlers and build the global panels,
            // which would pile up if they ran for every test, so they run only the first time.
            if (!modelsReady)
            {
                BagDataModel.Instance.Init();
                EmailController.Instance.Init();
                MissionModel.Instance.Init();
                // The global panels (tooltip, alert, reward popup) and the window routes.
                ApplicationGlobal.EnterGameBefore();
                modelsReady = true;
            }
            // Marks the scene as the big map, the scene in which these screens and pop-ups are
            // normally used.
            ApplicationGlobal.gameController.sceneDefinition = SceneDefinition.sdBigMap;

            server = StandInLink.Start(state);
            // Connects to the game port of this test's own server, on loopback.
            NetService.Connect("127.0.0.1", server.Game.Port);
        }

        /// <summary>
        /// The sample state with this part's bag (a ration pack, five iron ores, three timbers) in
        /// place of the sample's, which holds the other parts' items too.
        /// </summary>
        static string SampleWithThreeItems()
        {
            // Starts from the sample state and replaces only the C2023_GC_CONTAINER reply, which
            // keeps its other replies, such as mail and missions.
            JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
            // Three stacks: item 1 is model 10001 with a count of 1, item 2 is model 20001 with a
            // count of 5, and item 3 is model 20002 with a count of 3. The tests check these ids
            // and counts.
            state["replies"]["C2023_GC_CONTAINER"] = JsonNode.Parse(@"{ ""backpackList"": [
                { ""itemId"": 1, ""itemModelId"": 10001, ""numb"": 1, ""quality"": 2, ""overTime"": 0, ""sword"": 0, ""attributeList"": [] },
                { ""itemId"": 2, ""itemModelId"": 20001, ""numb"": 5, ""quality"": 1, ""overTime"": 0, ""sword"": 0, ""attributeList"": [] },
                { ""itemId"": 3, ""itemModelId"": 20002, ""numb"": 3, ""quality"": 1, ""overTime"": 0, ""sword"": 0, ""attributeList"": [] } ] }");
            return state.ToJsonString();
        }

        /// <summary>
        /// Closes every window first and steps the loop by 0.1 so that the destroys take effect,
        /// and only then logs out and stops the server, so the next test's Start finds no windows
        /// and no open connection.
        /// </summary>
        public void Dispose()
        {
            WindowStack.Instance.DestoryAll();
            EngineLoop.Step(0.1f);
            NetClient.Instance.LogOut();
            server.Dispose();
        }

        /// <summary>
        /// Runs the engine loop until done holds or a limit of 5 runs out; a false result means the
        /// replies never arrived, and the Assert.True around each call fails the test.
        /// </summary>
        static bool Until(Func<bool> done)
        {
            return EngineLoop.Run(done, 5);
        }

        /// <summary>
        /// Finds a child by a slash path under owner's transform; the names are the ones in the
        /// view files.
        /// </summary>
        static GameObject Child(Component owner, string path)
        {
            return owner.transform.Find(path).gameObject;
        }

        /// <summary>
        /// The bag's cells that show an item, in their order.
        /// </summary>
        static List<BagItem> Cells(BagPanel bag)
        {
            // Only cells whose data is an ItemVo count, which leaves out the grid's empty cells;
            // ordering by itemIndex gives the order on screen.
            return Child(bag, "ScrollView/gridTable/AREA").GetComponentsInChildren<BagItem>()
                .Where(c => c.data is ItemVo).OrderBy(c => c.itemIndex).ToList();
        }

        /// <summary>
        /// Reads the UILabel on a child; the tests compare it with the text the screens are
        /// expected to show.
        /// </summary>
        static string Text(Component owner, string path)
        {
            return Child(owner, path).GetComponent<UILabel>().text;
        }

        [Fact]
        public void BagListsItsItemsUsesOneAndSellsTwo()
        {
            // Each test starts here with its own state and its own server.
            Start(SampleWithThreeItems());
            BagDataModel.Instance.CG_CONTAINER();
            // GetItems(-1) is taken here to list the whole bag: the three stacks of the state.
            Assert.True(Until(() => GlobalData.ItemDataMng.GetItems(-1).Count == 3));

            BagPanel bag = (BagPanel)WindowStack.Instance.OpenWindow(WindowResId.BagPanel);
            EngineLoop.RunFrames(3);
            // The first tab shows all three stacks, and the name label shows the first one's name.
            Assert.Equal(new[] { 10001, 20001, 20002 }, Cells(bag).Select(c => ((ItemVo)c.data).itemModelId));
            Assert.Contains("Ration Pack", Text(bag, "lblIconName"));

            // The materials tab lists the two materials.
            Assert.True(UICamera.Click(Child(bag, "tabBtn4")));
            EngineLoop.RunFrames(3);
            Assert.Equal(new[] { 20001, 20002 }, Cells(bag).Select(c => ((ItemVo)c.data).itemModelId));

            // Use the ration pack: the quantity dialog, then the server takes it out of the bag.
            Assert.True(UICamera.Click(Child(bag, "tabBtn1")));
            EngineLoop.RunFrames(3);
            // Using the ration pack opens the quantity dialog at its one held item, so it reads
            // 1/1.
            Assert.True(UICamera.Click(Child(bag, "btnUse")));
            BagSellPanel dialog = (BagSellPanel)WindowStack.Instance.GetWindow(WindowResId.BagSellPanel);
            Assert.Equal("1/1", Text(dialog, "lblSellNum"));
            Assert.True(UICamera.Click(Child(dialog, "btnSell")));
            // The server removes item 1, and the dialog closes once the reply is handled.
            Assert.True(Until(() => GlobalData.ItemDataMng.GetItemById(1) == null && !WindowStack.Instance.IsWindowExist(WindowResId.BagSellPanel)));
            EngineLoop.RunFrames(3);
            Assert.Equal(new[] { 20001, 20002 }, Cells(bag).Select(c => ((ItemVo)c.data).itemModelId));

            // Sell two of the five iron ores.
            Assert.True(UICamera.Click(Cells(bag)[0].gameObject));
            Assert.Contains("Iron Ore", Text(bag, "lblIconName"));
            Assert.True(UICamera.Click(Child(bag, "btnSell")));
            dialog = (BagSellPanel)WindowStack.Instance.GetWindow(WindowResId.BagSellPanel);
            Assert.Equal("5/5", Text(dialog, "lblSellNum"));
            // The sell dialog opens at the full stack of 5, so three minus clicks leave 2.
            for (int i = 0; i < 3; i++)
            {
                Assert.True(UICamera.Click(Child(dialog, "goMinus")));
            }
            Assert.Equal("2/5", Text(dialog, "lblSellNum"));
            // Two ores sell for 40, which is 20 each; the refused-sale test below shows the same
            // rate, as 5 × 20 = 100.
            Assert.Equal("40", Text(dialog, "lblGetMoney"));
            Assert.True(UICamera.Click(Child(dialog, "btnSell")));
            // After the sale the stack of item 2 drops from 5 to 3.
            Assert.True(Until(() => GlobalData.ItemDataMng.GetItemById(2).numb == 3 && !WindowStack.Instance.IsWindowExist(WindowResId.BagSellPanel)));
        }

        [Fact]
        public void MailboxReadsTwoMailsTakesOnesGoodsIntoTheBagAndDeletesOne()
        {
            Start(SampleWithThreeItems());
            BagDataModel.Instance.CG_CONTAINER();
            EmailController.Instance.CG_EMAIL_NUM();
            EmailController.Instance.CG_EMAIL_LIST();
            // The sample state holds three mails; the bag is loaded too, so that the taken goods
            // have a bag to go into.
            Assert.True(Until(() => GlobalData.EmailMng.GetEmails().Count == 3 && GlobalData.ItemDataMng.GetItems(-1).Count == 3));
            Assert.Equal(3, GlobalData.EmailMng.Count);

            EmailPanel mailbox = (EmailPanel)WindowStack.Instance.OpenWindow(WindowResId.EmailPanel);
            GameObject content = Child(mailbox, "PanelEmailContent");
            // Each mail is a child of Grid named by its id, which is why the paths below are
            // "Grid/502" and "Grid/501".
            Assert.Equal(3, Child(mailbox, "Grid").transform.childCount);

            // Read the welcome, then the supplies with their ten gold pouches.
            Assert.True(UICamera.Click(Child(mailbox, "Grid/502")));
            Assert.True(content.activeSelf);
            Assert.Equal("Welcome to the realm.", Text(content.GetComponent<Transform>(), "Container_NoGoods/LabelContent_NoGoods"));
            Assert.True(UICamera.Click(Child(content.transform, "ClickClose")));
            Assert.True(UICamera.Click(Child(mailbox, "Grid/501")));
            Assert.Equal("Ten gold pouches for the road.", Text(content.transform, "Container_Goods/LabelContent_Goods"));
            // The supplies mail carries one kind of goods, so only one goods cell is active.
            Assert.Equal(1, Child(content.transform, "Container_Goods/Grid_Goods").GetComponentsInChildren<EmailGoodsEntity>().Count(g => g.gameObject.activeSelf));

            // Take them: the mail goes, the pouches come into the bag.
            Assert.True(UICamera.Click(Child(content.transform, "ButtonRead")));
            // Taking the goods removes mail 501 and brings ten of model 10002 into the bag.
            Assert.True(Until(() => GlobalData.EmailMng.GetEmailById(501) == null && GlobalData.ItemDataMng.GetItemNumByModelId(10002) == 10));
            EngineLoop.RunFrames(2);
            Assert.Equal(2, Child(mailbox, "Grid").transform.childCount);
            Assert.False(content.activeSelf);

            // Delete the welcome.
            Assert.True(UICamera.Click(Child(mailbox, "Grid/502")));
            // The same ButtonRead deletes the welcome mail, which leaves mail 503 as the one child
            // of Grid.
            Assert.True(UICamera.Click(Child(content.transform, "ButtonRead")));
            Assert.True(Until(() => GlobalData.EmailMng.GetEmailById(502) == null));
            Assert.Equal(1, GlobalData.EmailMng.Count);
            EngineLoop.RunFrames(2);
            Assert.Equal(new[] { "503" }, Enumerable.Range(0, Child(mailbox, "Grid").transform.childCount).Select(i => Child(mailbox, "Grid").transform.GetChild(i).name));
        }

        /// <summary>
        /// The pop-up queue of the big map (rewards, mission talks), as the big map starts it.
        /// </summary>
        static void StartPopups()
        {
            // Stops the queue, resets it, empties the shared action list and starts it again, so
            // that pop-ups left over from an earlier test do not come before this test's own.
            UIPriorityManager popups = SingletonMono<UIPriorityManager>.Instance;
            popups.StopWork();
            popups.Reset();
            ActionPriorityList.list.Clear();
            popups.StartWork();
        }

        [Fact]
        public void DailyMissionIsFinishedItsRewardTakenAndShown()
        {
            Start();
            StartPopups();
            MissionModel.Instance.CG_GET_MISSIONS();
            // The sample has two daily missions: 300001 is ready to hand in and 300002 is not
            // finished.
            Assert.True(Until(() => GlobalData.DailyMissionMng.DicDailyMissions.Count == 2));
            Assert.True(GlobalData.DailyMissionMng.HasCanGetRewardMission);

            DailyMissionPanel panel = (DailyMissionPanel)WindowStack.Instance.OpenWindow(WindowResId.DailyMissionPanel);
            EngineLoop.RunFrames(3);
            List<DailyMissionItem> rows = panel.GetComponentsInChildren<DailyMissionItem>().ToList();
            Assert.Equal(2, rows.Count);
            DailyMissionItem drill = rows.Single(r => r.Properties.GUID == 300001);
            Assert.Equal(DailyMissionState.Reward, drill.Properties.State);
            Assert.Equal(DailyMissionState.Unfinished, rows.Single(r => r.Properties.GUID == 300002).Properties.State);

            // BtnGet takes the reward, and the server's reply removes 300001 from the list.
            Assert.True(UICamera.Click(Child(drill, "BtnGet")));
            Assert.True(Until(() => !GlobalData.DailyMissionMng.DicDailyMissions.ContainsKey(300001)));
            EngineLoop.RunFrames(3);
            Assert.Equal(new[] { 300002 }, panel.GetComponentsInChildren<DailyMissionItem>().Select(r => r.Properties.GUID));

            // The reward the server granted: two gold pouches and three iron ores, in the reward popup.
            Assert.True(Until(() => CommonPopupWindow.Instance.AwardPanel.gameObject.activeInHierarchy
                && Child(CommonPopupWindow.Instance.AwardPanel, "Panel_Drag/Grid").transform.childCount == 2));
            Assert.Equal(new[] { 10002, 20001 }, GlobalData.OutputDataMng.OutputTotal.newItemList.Select(i => i.itemModelId).OrderBy(i => i));
        }

        [Fact]
        public void DailyMissionListLeavesOutOneFinishedTodayAndListsTheOthers()
        {
            // The sample with the harvest (300002) finished: the server lists it among the finished.
            JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
            JsonNode missions = state["replies"]["C2013_GC_GET_MISSIONS"];
            // Takes the third entry out of the sample's mission list and adds 300002 to the
            // finished list, so the server's reply no longer lists it as open.
            missions["missionList"].AsArray().RemoveAt(2);
            missions["finishMissionList"].AsArray().Add(JsonNode.Parse(@"{ ""missionId"": 300002 }"));
            Start(state.ToJsonString());
            MissionModel.Instance.CG_GET_MISSIONS();
            Assert.True(Until(() => GlobalData.DailyMissionMng.DicDailyMissions.ContainsKey(300001)));

            DailyMissionPanel panel = (DailyMissionPanel)WindowStack.Instance.OpenWindow(WindowResId.DailyMissionPanel);
            EngineLoop.RunFrames(3);
            // A mission finished today is left out of the panel, so only 300001 has a row.
            Assert.Equal(new[] { 300001 }, panel.GetComponentsInChildren<DailyMissionItem>().Select(r => r.Properties.GUID));
        }

        [Fact]
        public void StoryMissionsTalkPlaysThroughAndTheMissionIsSubmitted()
        {
            Start();
            StartPopups();
            MissionModel.Instance.CG_GET_MISSIONS();
            Assert.True(Until(() => GlobalData.MissionDataMng.GCMissionVo != null));

            // The big map's mission manager opens the main mission's talk.
            MissionDialogueManager missions = ScriptManager.Instance.WrapperScriptBehaviour<MissionDialogueManager>(new GameObject("MissionDialogueManager"));
            try
            {
            missions.Initialize();
            GeneralDialoguePanel talk = null;
            // Waits until the talk window exists, and keeps it in talk for the loop below.
            Assert.True(Until(() => (talk = WindowStack.Instance.GetWindow(WindowResId.GeneralDialoguePanel) as GeneralDialoguePanel) != null));
            string[] lines = { "My lord, the granaries are low.", "Then we ride for the northern farms.", "I will ready the carts." };
            // Each line has to be on screen before the mask click moves the talk on to the next
            // line.
            foreach (string line in lines)
            {
                Assert.Equal(line, Text(talk, "TextObj/Label_Content"));
                // Lets half a unit of engine time run between checking the line and clicking.
                EngineLoop.RunFor(0.5f);
                Assert.True(UICamera.Click(Child(talk, "DialogMask")));
            }
            // Past the last line the talk is reported, the server moves the mission on and it is submitted.
            Assert.True(Until(() => GlobalData.MissionDataMng.GCMissionVo.IsFinish(MissionModel.FASET_MAIN_MISSION_ID)));
            Assert.False(WindowStack.Instance.IsWindowExist(WindowResId.GeneralDialoguePanel));
            }
            finally
            {
                UnityEngine.Object.DestroyImmediate(missions.gameObject);
            }
        }

        /// <summary>
        /// The big map's cities, as the start loads them and the server tells which are passed.
        /// </summary>
        static void LoadCities()
        {
            // The city tables must be loaded before CitySystemVo.Initialize builds the city
            // dictionary from them.
            Tables.Load("city_group", "city_chest", "city", "city_dungeon", "city_banner_color", "city_waypoint");
            GlobalData.CitySystemVo.Initialize();
        }

        [Fact]
        public void ItemsGetWayListsItsPlacesAndAPlaceOpensTheScreenThatGivesIt()
        {
            Start();
            LoadCities();
            CitySystemDataModel.Instance.init();
            CitySystemDataModel.Instance.CG_GET_CITY();
            // City 2 being passed comes from the server's reply to CG_GET_CITY; the test waits on
            // it before opening the get-way panel.
            Assert.True(Until(() => GlobalData.CitySystemVo.CityDictionary[2].IsPassed));

            OutputGotoPanel getWay = (OutputGotoPanel)WindowStack.Instance.OpenWindow(WindowResId.OutputGotoPanel);
            // The text "2/5" fills the progress bar: 2 ÷ 5 = 0.4, checked to three places below.
            getWay.ShowPanel(20001, "2/5");
            Assert.Contains("Iron Ore", Text(getWay, "Label_Name"));
            Assert.Equal(0.4f, Child(getWay, "Temp_ProgressBar").GetComponent<UISlider>().value, 3);
            Transform sources = Child(getWay, "Panel_Output/Panel_Output_Grid").transform;
            Assert.Equal(2, sources.childCount);
            string[] names = Enumerable.Range(0, sources.childCount).Select(i => Text(sources.GetChild(i), "Label_Name")).ToArray();
            // Iron ore has two sources, listed in this order.
            Assert.Equal(new[] { "Sweep", "Events" }, names);

            // Timber is had by exploring Brenmoor: its place opens the exploration of that city.
            getWay.ShowPanel(20002, "0/5");
            // Timber's first source holds a grid of places, and its first place is the city
            // Brenmoor.
            Transform place = Child(getWay, "Panel_Output/Panel_Output_Grid/0/Grid/0").transform;
            Assert.Equal("Brenmoor", Text(place, "Label_Name"));
            Assert.True(UICamera.Click(place.gameObject));
            // Clicking the place opens that city's exploration window.
            Assert.NotNull(WindowStack.Instance.GetWindow(WindowResId.CityDiscoveryPanel));
        }

        [Fact]
        public void SellingMoreThanHeldIsStoppedAndARefusedSaleLeavesTheBag()
        {
            // A bag of five iron ores, and a sell reply with status 1001, which the server sends
            // to refuse the sale.
            Start(@"{ ""replies"": {
                ""C2023_GC_CONTAINER"": { ""backpackList"": [ { ""itemId"": 2, ""itemModelId"": 20001, ""numb"": 5, ""quality"": 1, ""overTime"": 0, ""sword"": 0, ""attributeList"": [] } ] },
                ""C2023_GC_SELL"": { ""status"": 1001 } } }");
            BagDataModel.Instance.CG_CONTAINER();
            Assert.True(Until(() => GlobalData.ItemDataMng.GetItems(-1).Count == 1));
            BagPanel bag = (BagPanel)WindowStack.Instance.OpenWindow(WindowResId.BagPanel);
            EngineLoop.RunFrames(3);

            Assert.True(UICamera.Click(Child(bag, "btnSell")));
            BagSellPanel dialog = (BagSellPanel)WindowStack.Instance.GetWindow(WindowResId.BagSellPanel);
            // The dialog already stands at the whole stack, so three add clicks leave it at 5/5.
            for (int i = 0; i < 3; i++)
            {
                Assert.True(UICamera.Click(Child(dialog, "goAdd")));
            }
            Assert.Equal("5/5", Text(dialog, "lblSellNum"));
            Assert.Equal("100", Text(dialog, "lblGetMoney"));

            // The server refuses: its error shows, the bag and the dialog stay.
            Assert.True(UICamera.Click(Child(dialog, "btnSell")));
            // The error tooltip shows the text for status 1001, taken from the errorCode table.
            Assert.True(Until(() => Text(ApplicationGlobal.tooltip, "ErrorMessageTooltip/Background/Label") == "You do not hold that many."));
            // The refused sale changes nothing: the stack keeps its 5 and the dialog stays open.
            Assert.Equal(5, GlobalData.ItemDataMng.GetItemById(2).numb);
            Assert.True(WindowStack.Instance.IsWindowExist(WindowResId.BagSellPanel));
        }

        [Fact]
        public void MaxInTheSellDialogChoosesTheWholeStack()
        {
            Start(SampleWithThreeItems());
            BagDataModel.Instance.CG_CONTAINER();
            Assert.True(Until(() => GlobalData.ItemDataMng.GetItems(-1).Count == 3));
            BagPanel bag = (BagPanel)WindowStack.Instance.OpenWindow(WindowResId.BagPanel);
            EngineLoop.RunFrames(3);
            Assert.True(UICamera.Click(Child(bag, "tabBtn4")));
            EngineLoop.RunFrames(3);

            // Five iron ores: down to three, then Max.
            Assert.True(UICamera.Click(Child(bag, "btnSell")));
            BagSellPanel dialog = (BagSellPanel)WindowStack.Instance.GetWindow(WindowResId.BagSellPanel);
            // Two minus clicks take 5 down to 3.
            Assert.True(UICamera.Click(Child(dialog, "goMinus")));
            Assert.True(UICamera.Click(Child(dialog, "goMinus")));
            Assert.Equal("3/5", Text(dialog, "lblSellNum"));
            // Max goes back to the held 5, worth 5 × 20 = 100.
            Assert.True(UICamera.Click(Child(dialog, "goMax")));
            Assert.Equal("5/5", Text(dialog, "lblSellNum"));
            Assert.Equal("100", Text(dialog, "lblGetMoney"));
        }

        [Fact]
        public void MailWithoutGoodsIsDeletedByItsButtonAndAnUnreadOneIsMarkedRead()
        {
            // Mail 601 has state 0 and 602 has state 1, and neither carries goods; this test
            // treats 0 as unread.
            Start(@"{ ""replies"": {
                ""C2023_GC_CONTAINER"": { ""backpackList"": [ { ""itemId"": 2, ""itemModelId"": 20001, ""numb"": 5, ""quality"": 1, ""overTime"": 0, ""sword"": 0, ""attributeList"": [] } ] },
                ""C2029_GC_EMAIL_NUM"": { ""num"": 2 },
                ""C2029_GC_EMAIL_LIST"": { ""emailList"": [
                  { ""id"": 601, ""modelId"": 0, ""title"": ""Notice"", ""state"": 0, ""content"": ""The market opens at dawn."", ""date"": 2000, ""from"": ""Herald"", ""goodsList"": [], ""textParamsMap"": [] },
                  { ""id"": 602, ""modelId"": 0, ""title"": ""Old news"", ""state"": 1, ""content"": ""Nothing new."", ""date"": 1000, ""from"": ""Herald"", ""goodsList"": [], ""textParamsMap"": [] } ] } } }");
            BagDataModel.Instance.CG_CONTAINER();
            EmailController.Instance.CG_EMAIL_NUM();
            EmailController.Instance.CG_EMAIL_LIST();
            Assert.True(Until(() => GlobalData.EmailMng.GetEmails().Count == 2 && GlobalData.ItemDataMng.GetItems(-1).Count == 1));
            Assert.True(GlobalData.EmailMng.HasUnread);
            EmailPanel mailbox = (EmailPanel)WindowStack.Instance.OpenWindow(WindowResId.EmailPanel);
            Transform content = Child(mailbox, "PanelEmailContent").transform;

            // Opening the unread notice marks it read; it stays in the mailbox.
            Assert.True(UICamera.Click(Child(mailbox, "Grid/601")));
            Assert.True(Until(() => GlobalData.EmailMng.GetEmailById(601).State == EmailState.MarkRead));
            Assert.False(GlobalData.EmailMng.HasUnread);
            Assert.Equal(2, GlobalData.EmailMng.Count);

            // A mail without goods has no goods to take: its button deletes it and the bag is as it was.
            Assert.False(Child(content, "Container_Goods").activeSelf);
            Assert.Equal(LS.Str("file_cs_EmailContentController_1"), Text(content, "ButtonRead/LabelRead"));
            Assert.True(UICamera.Click(Child(content, "ButtonRead")));
            Assert.True(Until(() => GlobalData.EmailMng.GetEmailById(601) == null));
            // Deleting the notice leaves the bag as it was: still the one stack of 5 iron ores.
            Assert.Equal(new[] { 20001 }, GlobalData.ItemDataMng.GetItems(-1).Select(i => i.itemModelId));
            Assert.Equal(5, GlobalData.ItemDataMng.GetItemById(2).numb);
        }

        [Fact]
        public void ARefusedSubmitKeepsTheMissionAndAsksForTheMissionsAgain()
        {
            // One daily mission ready to hand in, and a submit reply with status 1002, which
            // refuses it.
            Start(@"{ ""replies"": {
                ""C2013_GC_GET_MISSIONS"": { ""missionList"": [
                  { ""missionId"": 300001, ""missionState"": 2, ""missionProgressList"": [ { ""curProgress"": 5, ""maxProgress"": 5 } ] } ], ""finishMissionList"": [] },
                ""C2013_GC_SUBMIT_MISSION"": { ""status"": 1002 } } }");
            int lists = 0;
            // Counts every mission-list reply through a handler of the test's own, added beside
            // the model's handler.
            ProtocolAction onList = p => lists++;
            NetService.Add(C2013_GC_GET_MISSIONS.CmdKey, onList);
            try
            {
                MissionModel.Instance.CG_GET_MISSIONS();
                Assert.True(Until(() => lists == 1 && GlobalData.DailyMissionMng.DicDailyMissions.Count == 1));
                MissionModel.Instance.CG_SUBMIT_MISSION(300001);
                // A second list reply arrives after the refused submit: the client asks for the
                // missions again.
                Assert.True(Until(() => lists == 2));
                Assert.True(GlobalData.DailyMissionMng.DicDailyMissions.ContainsKey(300001));
                // The mission stays in the list and can still be handed in.
                Assert.Equal(DailyMissionState.Reward, GlobalData.DailyMissionMng.DicDailyMissions[300001].State);
            }
            finally
            {
                // Removed in finally, so that the counter does not stay among the listeners of
                // later tests.
                NetService.Remove(C2013_GC_GET_MISSIONS.CmdKey, onList);
            }
        }
    }
}
