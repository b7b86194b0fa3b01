/*
 * Drives the player and hub models end to end. Each network test starts a local server through
 * Connect, which also wires the models once per run; it then sends requests through the models and
 * pumps EngineLoop until the expected events or counts arrive before checking GlobalData's stores.
 * Three tests open panels through WindowStack, click them with UICamera, check what they show, and
 * then destroy every window and step one frame. The online-rewards test drives OnLineRewardManage
 * directly. The static modelsReady guards the one-time table loads and model Init calls, and each
 * network test removes its Messenger listeners and disconnects its server in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Civil.Data.Scene;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The player and main hub part: the player's own requests and pushes (profile, another
    /// player, level, stamina and currencies), rankings and online rewards, through the models and
    /// NetService against the server stand-in on loopback.
    /// </summary>
    public class HubTests
    {
        /// <summary>
        /// Static, so the tables and model Init calls run once per test run, even though xUnit
        /// builds a new HubTests instance for each test.
        /// </summary>
        static bool modelsReady;

        /// <summary>
        /// What Launcher.Awake and GlobalModule.Initialize do for these models, once per run.
        /// </summary>
        static void Wire()
        {
            // Runs on every call, unlike the guarded block below.
            StandInLink.Wire();
            if (!modelsReady)
            {
                modelsReady = true;
                // What GlobalData.ResetPlayer does for the stores these jobs fill, over the tables
                // they read (as DeployDataLoader loads them).
                if (LSTransfer.lsGet == null)
                {
                    // An identity lookup is installed only when none is set, so data rows return
                    // their raw key; a lookup set earlier, such as LS.Str from another test, is
                    // kept.
                    LSTransfer.lsGet = name => name;
                }
                string data = Path.Combine(Application.streamingAssetsPath, "Config/data");
                // Each city*.dat file is loaded under its file name without the extension.
                foreach (string table in Directory.GetFiles(data, "city*.dat"))
                {
                    DATA.LoadConfigData(Path.GetFileNameWithoutExtension(table), table);
                }
                DATA.LoadConfigData("rank", Path.Combine(data, "rank.dat"));
                // The stores are initialized after their tables are loaded, and the models' Init
                // calls come last.
                GlobalData.CitySystemVo.Initialize();
                GlobalData.CheckRoleDetailsVo.Initialize();
                PlayerModel.Instance.Init();
                SettingModel.Instance.Init();
                RankDataModel.Instance.Init();
            }
        }

        /// <summary>
        /// The stand-in with the sample state, or with a state of the test's own.
        /// </summary>
        static StandIn Connect(string stateJson = null)
        {
            // The order is: start the server, wire the models, then connect to the server's game
            // port.
            StandIn server = StandInLink.Start(stateJson);
            Wire();
            NetService.Connect("127.0.0.1", server.Game.Port);
            return server;
        }

        [Fact]
        public void ProfileRenameIconSettingsAndCdkey()
        {
            StandIn server = Connect();
            GlobalData.PlayerVo.playerId = 10001;
            // Set to 1 before the rename; the assert below expects the rename reply to bring it to
            // 0.
            GlobalData.PlayerVo.hasRenamePlayerName = 1;
            // Three events are heard for four requests. None of them is a settings event, so
            // CG_SETTING's effect is checked only through CombineSetting.
            using (Heard heard = new Heard(PlayerInformationEvent.NOTIFICATION_PLAYER_CHANGE_NAME, PlayerInformationEvent.NOTIFICATION_PLAYER_CHANGE_ICON, SettingEvent.se_commit_cdkey))
            {
                try
                {
                    PlayerModel.Instance.CG_PLAYER_UPDATE_NAME("Aldwin");
                    PlayerModel.Instance.CG_PLAYER_UPDATE_ICON(5);
                    SettingModel.Instance.CG_SETTING();
                    SettingModel.Instance.CG_CDKEY("WELCOME2026");
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 3, 15));
                    Assert.Equal("Aldwin", GlobalData.PlayerVo.playerName);
                    Assert.Equal(0, GlobalData.PlayerVo.hasRenamePlayerName);
                    Assert.Equal(5, GlobalData.PlayerVo.playerIconId);
                    // Expects three settings, all true, joined with commas.
                    Assert.Equal("True,True,True", GlobalData.SettingVo.CombineSetting());
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void AnotherPlayersDetailsFillTheDetailsStore()
        {
            StandIn server = Connect();
            using (Heard heard = new Heard(PlayerEvent.GET_PLAYER_INFO))
            {
                try
                {
                    // The reply fills CheckRoleDetailsVo with the other player's details, not
                    // PlayerVo.
                    PlayerModel.Instance.CG_GET_PLAYER_INFO(10002, CommonConstants.RANK_TYPE_LEVEL);
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 1, 15));
                    Assert.Equal(10002, GlobalData.CheckRoleDetailsVo.PlayerId);
                    Assert.Equal("Brenna", GlobalData.CheckRoleDetailsVo.PlayerName);
                    Assert.Equal(15, GlobalData.CheckRoleDetailsVo.PlayerLevel);
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void BuyingStaminaUpdatesStaminaDiamondsAndPurchasesLeft()
        {
            StandIn server = Connect();
            // Starting from 880 diamonds and 60 stamina, the expected reply leaves 860 diamonds (a
            // cost of 20), 180 stamina and 4 purchases left.
            GlobalData.PlayerVo.diamond = 880;
            GlobalData.PlayerVo.CurrPower = 60;
            List<int> diamonds = new List<int>();
            List<object> power = new List<object>();
            Callback<int> onDiamond = diamonds.Add;
            // Callback1 passes current, max and update; only current is recorded.
            Callback1 onPower = (current, max, update) => power.Add(current);
            Messenger.AddListener<int>(PlayerEvent.DIAMOND_UPDATE.ToString(), onDiamond);
            Messenger.AddListener(PlayerEvent.POWER_UPDATE.ToString(), onPower);
            try
            {
                PlayerModel.Instance.CG_BUY_RATIONS();
                // Waits for exactly one diamond event and one stamina event; the diamond event
                // carries the new total, 860.
                Assert.True(EngineLoop.Run(() => diamonds.Count == 1 && power.Count == 1, 15));
                Assert.Equal(860, GlobalData.PlayerVo.diamond);
                Assert.Equal(180, GlobalData.PlayerVo.CurrPower);
                Assert.Equal(4, GlobalData.PlayerVo.RemainingPurchaseFatigueTime);
                Assert.Equal(new[] { 860 }, diamonds);
            }
            finally
            {
                Messenger.RemoveListener<int>(PlayerEvent.DIAMOND_UPDATE.ToString(), onDiamond);
                Messenger.RemoveListener(PlayerEvent.POWER_UPDATE.ToString(), onPower);
                StandInLink.Disconnect(server);
            }
        }

        [Fact]
        public void TwoRankingListsAreKeptApartByType()
        {
            StandIn server = Connect();
            using (Heard heard = new Heard(RankEvent.GetRankList))
            {
                try
                {
                    // Both requests share the first argument 1 and differ only in rank type.
                    RankDataModel.Instance.CG_RANKLIST_LIST(1, CommonConstants.RANK_TYPE_PLAYER);
                    RankDataModel.Instance.CG_RANKLIST_LIST(1, CommonConstants.RANK_TYPE_LEVEL);
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 2, 15));
                    // AllRankList is keyed by that first argument and then by rank type, so the
                    // two replies land in separate lists under key 1.
                    Dictionary<short, RankListVO> lists = GlobalData.RankVo.AllRankList[1];
                    Assert.Equal(3, lists[CommonConstants.RANK_TYPE_PLAYER].RankList.Count);
                    // RankList holds plain objects, so the entry is cast to read its fields.
                    RankSingleItemVO first = (RankSingleItemVO)lists[CommonConstants.RANK_TYPE_LEVEL].RankList[0];
                    Assert.Equal("Brenna", first.PlayerName);
                    Assert.Equal(CommonConstants.RANK_TYPE_LEVEL, first.Type);
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        /// <summary>
        /// A refused request leaves the player's state as it was and shows the server's error.
        /// </summary>
        [Fact]
        public void ARefusedRenameOrPurchaseChangesNothingAndShowsTheError()
        {
            // The test's own state gives the rename reply status 12 and the stamina purchase reply
            // status 7.
            StandIn server = Connect("{ \"replies\": { \"C2001_GC_PLAYER_UPDATE_NAME\": { \"status\": 12, \"playerId\": 10001 }, \"C2001_GC_BUY_RATIONS\": { \"status\": 7 } } }");
            GlobalData.PlayerVo.playerId = 10001;
            GlobalData.PlayerVo.playerName = "Aldric";
            // Set before the requests, so the asserts can show that neither refused reply changed
            // them.
            GlobalData.PlayerVo.RemainingPurchaseFatigueTime = 5;
            List<short> errors = new List<short>();
            Callback<short> onError = errors.Add;
            Messenger.AddListener<short>(GameEvent.ERROR_NUM.ToString(), onError);
            try
            {
                PlayerModel.Instance.CG_PLAYER_UPDATE_NAME("Aldwin");
                PlayerModel.Instance.CG_BUY_RATIONS();
                Assert.True(EngineLoop.Run(() => errors.Count == 2, 15));
                // The errors arrive in send order: 12 for the rename, then 7 for the purchase.
                Assert.Equal(new short[] { 12, 7 }, errors);
                Assert.Equal("Aldric", GlobalData.PlayerVo.playerName);
                Assert.Equal(5, GlobalData.PlayerVo.RemainingPurchaseFatigueTime);
            }
            finally
            {
                Messenger.RemoveListener<short>(GameEvent.ERROR_NUM.ToString(), onError);
                StandInLink.Disconnect(server);
            }
        }

        /// <summary>
        /// The too-low-level tip lights the city dungeons always and the daily missions only while
        /// one is unfinished; a way's button closes the tip.
        /// </summary>
        [Fact]
        public void NoLevelTipLightsTheWaysOpenNow()
        {
            // After Initialize there is no unfinished daily mission, so Way2 starts dark; it runs
            // again in finally to drop the mission added below.
            GlobalData.DailyMissionMng.Initialize();
            WindowStack stack = WindowStack.Instance;
            try
            {
                NoLevelTipPanel tip = (NoLevelTipPanel)stack.OpenWindow(WindowResId.NoLevelTipPanel);
                tip.SetData();
                Assert.True(tip.transform.Find("Way1/Button_Go").gameObject.activeSelf);
                Assert.False(tip.transform.Find("Way2/Button_Go").gameObject.activeSelf);

                // Progress 1 of 5 is unfinished, so the next SetData must light Way2.
                GlobalData.DailyMissionMng.DicDailyMissions[1] = new Civil.Data.Mission.DailyMissionVO { ProgressNum = 1, CompletionNum = 5 };
                tip.SetData();
                Assert.True(tip.transform.Find("Way2/Button_Go").gameObject.activeSelf);

                Assert.True(UICamera.Click(tip.transform.Find("Way1/Button_Go").gameObject));
                Assert.False(stack.IsWindowExist(WindowResId.NoLevelTipPanel));
            }
            finally
            {
                // DestoryAll plus one frame step lets Unity's deferred destroys finish before the
                // next test.
                stack.DestoryAll();
                GlobalData.DailyMissionMng.Initialize();
                EngineLoop.Step(0.1f);
            }
        }

        /// <summary>
        /// The notices come as the SDK hands them over: one entry each, stacked under the one
        /// before; OK closes the panel.
        /// </summary>
        [Fact]
        public void NoticesShowOneEntryEachAndOkCloses()
        {
            WindowStack stack = WindowStack.Instance;
            try
            {
                NoticePanel notices = (NoticePanel)stack.OpenWindow(WindowResId.NoticePanel);
                // Two entries, each with a title and a content.
                SimpleJson.JsonArray data = new SimpleJson.JsonArray
                {
                    new SimpleJson.JsonObject { { "title", "Maintenance" }, { "content", "Servers rest at dawn." } },
                    new SimpleJson.JsonObject { { "title", "Festival" }, { "content", "Double rewards this week." } },
                };
                notices.SetData(data);
                Transform list = notices.transform.Find("Scroll View");
                Assert.Equal(2, list.childCount);
                Assert.Equal("Festival", list.GetChild(1).Find("Label_Title").GetComponent<UILabel>().text);
                // Local y grows upward, so a lower or equal y means the second entry sits under
                // the first.
                Assert.True(list.GetChild(1).localPosition.y <= list.GetChild(0).localPosition.y);

                Assert.True(UICamera.Click(notices.transform.Find("Button_Certain").gameObject));
                Assert.False(stack.IsWindowExist(WindowResId.NoticePanel));
            }
            finally
            {
                stack.DestoryAll();
                EngineLoop.Step(0.1f);
            }
        }

        /// <summary>
        /// The online rewards are listed claimable first, then not yet reached, then claimed; a
        /// claim marks its reward; the countdown to the next one ticks each second and stops at
        /// zero.
        /// </summary>
        [Fact]
        public void OnlineRewardsSortByStateAndTheCountdownStopsAtZero()
        {
            OnLineRewardManage rewards = OnLineRewardManage.GetInstance();
            // By the sort checked next (ids 1, 2, 3), state 1 is claimable, state 0 not yet
            // reached and state 2 claimed.
            rewards.SetRwardData(new com.drateza.service.protocol.csproto.C2073_GC_DAILY_ONLINE_TASK_INFO
            {
                typeId = 1,
                listRewards = new[]
                {
                    new rewardsList { rewardId = 3, rewardState = 2 },
                    new rewardsList { rewardId = 2, rewardState = 0 },
                    new rewardsList { rewardId = 1, rewardState = 1 },
                },
            });
            Assert.Equal(new[] { 1, 2, 3 }, rewards.m_listOnLineRewardVo.ConvertAll(r => r.RwardId));

            // Claiming reward 1 sets its state to 2, so it moves behind reward 2 (still 0) but
            // stays ahead of reward 3, giving the order 2, 1, 3.
            rewards.SetSelectRwardData(new com.drateza.service.protocol.csproto.C2073_GC_DAILY_ONLINE_RECEIVE_REWARD { rewardId = 1, typeId = 1 });
            Assert.Equal(new[] { 2, 1, 3 }, rewards.m_listOnLineRewardVo.ConvertAll(r => r.RwardId));
            Assert.Equal(2, rewards.m_listOnLineRewardVo[1].State);

            List<long> ticks = new List<long>();
            Callback<long> onTick = ticks.Add;
            Messenger.AddListener<long>(OnLineRewardManage.ONLINERWARD_CHANGETIME, onTick);
            try
            {
                // 2500 on the countdown, stepped 50 times by 0.1 s: one tick a second gives 1500,
                // 500 and then 0, and no tick follows once it reaches zero.
                rewards.SetLastTime(2500);
                for (int i = 0; i < 50; i++)
                {
                    EngineLoop.Step(0.1f);
                }
                Assert.Equal(new long[] { 1500, 500, 0 }, ticks);
            }
            finally
            {
                Messenger.RemoveListener<long>(OnLineRewardManage.ONLINERWARD_CHANGETIME, onTick);
            }
        }

        /// <summary>
        /// The profile's portrait picker at level 12: the portrait that needs level 15 stays dark,
        /// the one that needs level 10 is lit.
        /// </summary>
        [Fact]
        public void APortraitNeedingAHigherLevelStaysDark()
        {
            Wire();
            // Loaded after Wire so the portrait table is in DATA before the panel builds its grid.
            DATA.LoadConfigData("player_icon", Path.Combine(Application.streamingAssetsPath, "Config/data/player_icon.dat"));
            GlobalData.QualifyingMng.Initialize();
            // Level 12 lies between the two portraits' needs: portrait 5 needs 10 and is lit
            // white, portrait 6 needs 15 and stays black.
            GlobalData.PlayerVo.Level = 12;
            PlayerInformationPanel panel = (PlayerInformationPanel)WindowStack.Instance.OpenWindow(WindowResId.PlayerInformationPanel);
            try
            {
                Assert.True(UICamera.Click(panel.transform.Find("Info/Button_SwitchIcon").gameObject));
                Transform grid = panel.transform.Find("ChangeIcon/Grid_CI");
                Assert.Equal(Color.white, grid.Find("5/icon").GetComponent<UISprite>().color);
                Assert.Equal(Color.black, grid.Find("6/icon").GetComponent<UISprite>().color);
            }
            finally
            {
                WindowStack.Instance.DestoryAll();
                EngineLoop.Step(0.1f);
            }
        }
    }
}
