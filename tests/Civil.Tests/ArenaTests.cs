using System;
using System.Collections.Generic;
using System.IO;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The ladder and arenas part: the ranked ladder (match, chests, seasons), the colosseum, the
    /// escorts and the diamond dig, through their models and NetService against the server stand-in
    /// on loopback.
    /// </summary>
    public class ArenaTests
    {
        /// <summary>
        /// Static: once set, the config tables, managers and models stay as the first Wire left
        /// them for every later test in the run.
        /// </summary>
        static bool modelsReady;

        /// <summary>
        /// What Launcher.Awake, GlobalData.ResetPlayer and GlobalModule.Initialize do for these
        /// models, once per run.
        /// </summary>
        static void Wire()
        {
            // Runs on every call, before the once-only block.
            StandInLink.Wire();
            if (!modelsReady)
            {
                // Set only when nothing has set it yet, so a function installed elsewhere is kept;
                // the one set here returns its input unchanged, so "rank" gives "rank".
                if (LSTransfer.lsGet == null)
                {
                    LSTransfer.lsGet = name => name;
                }
                // Each table is read from Config/data/<name>.dat under streamingAssetsPath; for
                // example rank comes from Config/data/rank.dat. All five load before the managers
                // below initialize.
                string data = Path.Combine(Application.streamingAssetsPath, "Config/data");
                foreach (string table in new[] { "rank", "escort_battle", "colosseum", "qualifying_treasure", "common_treasure" })
                {
                    DATA.LoadConfigData(table, Path.Combine(data, table + ".dat"));
                }
                // The GlobalData managers are initialized first, then each model's Init; the tests
                // read reply results from these managers.
                GlobalData.QualifyingMng.Initialize();
                GlobalData.ConquestSeasonData.Initialize();
                GlobalData.QualifyingManager.Initialize();
                GlobalData.TreasureDataManager.Initialize();
                GlobalData.ColosseumManager.Initialize();
                GlobalData.EscortManager.Initialize();
                QualifyingModel.Instance.Init();
                ColosseumModel.Instance.Init();
                EscortModel.Instance.Init();
                ScoopDiamondModel.Instance.Init();
                modelsReady = true;
            }
        }

        /// <summary>
        /// The stand-in with the sample state, or with a state of the test's own.
        /// </summary>
        static StandIn Connect(string stateJson = null)
        {
            // The server is started before Wire and the connection comes last, so NetService
            // connects to a port of a server already started, with the link already wired.
            StandIn server = StandInLink.Start(stateJson);
            Wire();
            NetService.Connect("127.0.0.1", server.Game.Port);
            return server;
        }

        [Fact]
        public void LadderInfoMatchChestAndFightResult()
        {
            StandIn server = Connect();
            // Heard is disposed when the using block ends, after the finally below has already
            // disconnected the server.
            using (Heard heard = new Heard(QualifyingEvent.cCHECK_WINDOWS_INIT, QualifyingEvent.WINDOW_UPDATE))
            {
                // The whole treasure reply is captured, so the test can wait for its arrival
                // whatever it holds.
                C2006_GC_QUALIFYING_RECEIVE_TREASURE opened = null;
                Callback<C2006_GC_QUALIFYING_RECEIVE_TREASURE> onOpen = d => opened = d;
                Messenger.AddListener(QualifyingEvent.RECEIVE_TREASURE.ToString(), onOpen);
                try
                {
                    QualifyingModel.Instance.CG_QUALIFYING_INFO();
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 1, 15));
                    Assert.True(GlobalData.QualifyingMng.isFirstRequest);
                    Assert.Equal(1200, GlobalData.QualifyingMng.score);
                    Assert.Equal(2, GlobalData.QualifyingMng.rankId);
                    // From the sample state's info reply: score 1200 at rank id 2, and two wood
                    // chests with the same id 713001.
                    Assert.Equal(new List<int> { 713001, 713001 }, GlobalData.QualifyingMng.woodTreasureList.curList);

                    QualifyingModel.Instance.CG_QUALIFYING_MATCH();
                    Assert.True(EngineLoop.Run(() => GlobalData.QualifyingMng.isFighting, 15));
                    Assert.Equal("Brannoc", GlobalData.QualifyingMng.EnemyVo.PlayerName);

                    // Opening one 713001 removes only one of the two equal entries, leaving a
                    // single 713001.
                    QualifyingModel.Instance.CG_QUALIFYING_RECEIVE_TREASURE(713001);
                    Assert.True(EngineLoop.Run(() => opened != null, 15));
                    Assert.Equal(new List<int> { 713001 }, GlobalData.QualifyingMng.woodTreasureList.curList);

                    // After the fight: the score passes into the next dan's distance.
                    QualifyingModel.Instance.CG_QUALIFYING_DATA();
                    // The second watched event is the data reply: score 1200 has become 2010 and
                    // the manager sets IsUpdateGrade.
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 2, 15));
                    Assert.Equal(2010, GlobalData.QualifyingMng.score);
                    Assert.True(GlobalData.QualifyingMng.IsUpdateGrade);
                }
                finally
                {
                    Messenger.RemoveListener(QualifyingEvent.RECEIVE_TREASURE.ToString(), onOpen);
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void LadderSeasonRankHistoryAndReward()
        {
            StandIn server = Connect();
            using (Heard heard = new Heard(QualifyingEvent.CG_GET_PLAYER_SEASON_INFO, QualifyingEvent.CG_GET_SEASON_HISTROY_INFO))
            {
                C2006_GC_GET_TOTAL_SEASON_INFO total = null;
                Callback<C2006_GC_GET_TOTAL_SEASON_INFO> onTotal = d => total = d;
                Messenger.AddListener(QualifyingEvent.CG_GET_TOTAL_SEASON_INFO.ToString(), onTotal);
                try
                {
                    // Three requests go out at once, and the wait needs both watched events and
                    // the total reply, in any order.
                    QualifyingModel.Instance.CG_GET_PLAYER_SEASON_INFO();
                    QualifyingModel.Instance.CG_GET_SEASON_HISTROY_INFO();
                    QualifyingModel.Instance.CG_GET_TOTAL_SEASON_INFO();
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 2 && total != null, 15));
                    // From the replies: current rank 37 with a reward waiting, two history entries
                    // and 41 battles in the total.
                    Assert.Equal(37, GlobalData.ConquestSeasonData.currentRank);
                    Assert.True(GlobalData.ConquestSeasonData.isHaveReward);
                    Assert.Equal(2, GlobalData.ConquestSeasonData.GetSeasonHistroyList.Count);
                    Assert.Equal(41, total.battleCount);

                    // The claim is checked only through isHaveReward, which was true above and
                    // must turn false.
                    QualifyingModel.Instance.CG_RECEIVE_SEASON_REWARDS();
                    Assert.True(EngineLoop.Run(() => !GlobalData.ConquestSeasonData.isHaveReward, 15));
                }
                finally
                {
                    Messenger.RemoveListener(QualifyingEvent.CG_GET_TOTAL_SEASON_INFO.ToString(), onTotal);
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void ColosseumAttemptsAndFight()
        {
            StandIn server = Connect();
            using (Heard heard = new Heard(ColosseumEvent.GC_COLOSSEUM_SYSTEM))
            {
                try
                {
                    ColosseumModel.Instance.CG_COLOSSEUM_SYSTEM();
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 1, 15));
                    Assert.Equal(5, GlobalData.ColosseumManager.FreeTimes);
                    Assert.Equal(7211, GlobalData.ColosseumManager.OutPutId);

                    // The wait ends once the fight result's state reads 1, and its modelId is then
                    // 1.
                    ColosseumModel.Instance.CG_COLOSSEUM_DUN();
                    Assert.True(EngineLoop.Run(() => GlobalData.ColosseumManager.fightResult.state == 1, 15));
                    Assert.Equal(1, GlobalData.ColosseumManager.fightResult.modelId);
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void EscortRoutesAndTwoEscorts()
        {
            StandIn server = Connect();
            using (Heard heard = new Heard(EscortEvent.LIST_UPDATE))
            {
                try
                {
                    // Four escort routes; route index 3 opens at level 20, and its
                    // escortBattleModelId looks up the EscortDic entry whose outputId is 7203.
                    EscortModel.Instance.CG_ESCORT_SYSTEM();
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 1, 15));
                    Assert.Equal(4, GlobalData.EscortManager.EscortData.Count);
                    Assert.Equal(20, GlobalData.EscortManager.EscortData[3].openLeve);
                    Assert.Equal(7203, GlobalData.EscortManager.EscortDic[GlobalData.EscortManager.EscortData[3].escortBattleModelId].outputId);

                    EscortModel.Instance.CG_ESCORT_DUN(1);
                    Assert.True(EngineLoop.Run(() => GlobalData.EscortManager.fightResult == 1, 15));
                    // Reset to 0 between escorts; without it the second wait would pass at once on
                    // the first escort's result.
                    GlobalData.EscortManager.fightResult = 0;
                    EscortModel.Instance.CG_ESCORT_DUN(2);
                    Assert.True(EngineLoop.Run(() => GlobalData.EscortManager.fightResult == 1, 15));
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void DiamondDigAndItsResult()
        {
            StandIn server = Connect();
            using (Heard heard = new Heard(ScoopDiamondEvent.UpdateInfo, ScoopDiamondEvent.ShowResult))
            {
                try
                {
                    // The system reply fires UpdateInfo and gives two free digs.
                    ScoopDiamondModel.Instance.CG_BATTLE_DIGDIAMOND_SYSTEM();
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 1, 15));
                    Assert.Equal(2, GlobalData.ScoopDiamondVo.FreeTimes);

                    ScoopDiamondModel.Instance.CG_BATTLE_DIGDIAMOND();
                    // The dig's reply gives the second event, and it must be ShowResult.
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 2, 15));
                    Assert.Equal(ScoopDiamondEvent.ShowResult.ToString(), heard.Events[1]);
                    // Harm 48000; Percentage is compared with 12 to six decimal places.
                    Assert.Equal(48000, GlobalData.ScoopDiamondVo.Harm);
                    Assert.Equal(12d, GlobalData.ScoopDiamondVo.Percentage, 6);
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        /// <summary>
        /// A chest kind with none waiting shows what it would give at the player's dan (the
        /// screen's tips): the streak chest by the next streak target, the others by kind alone.
        /// </summary>
        [Fact]
        public void ChestNotYetWonShowsItsRewardsForTheDan()
        {
            // Needs only the config tables and managers, so Wire is called without a server or
            // connection.
            Wire();
            // The dan distance for score 2500 feeds both lookups: the wood chest by kind and
            // distance, the streak chest by kind, distance and streak 3.
            int distance = GlobalData.QualifyingMng.GetQualifyingVoByScore(2500).Distance;
            int wood = GlobalData.QualifyingManager.GetTreasureByIdDistance((int)TreasureChestType.TreasureWood, distance);
            int streak = GlobalData.QualifyingManager.GetTreasureByIdDistance((int)TreasureChestType.TreasureConWin, distance, 3);
            TreasureItemVo woodChest = GlobalData.TreasureDataManager.GetTreasureById(GlobalData.QualifyingManager.GetQualifyingById(wood).treasureId);
            TreasureItemVo streakChest = GlobalData.TreasureDataManager.GetTreasureById(GlobalData.QualifyingManager.GetQualifyingById(streak).treasureId);
            // Ids 5 and 8 are qualifying rows whose treasureIds lead to treasure entries with
            // output ids 7221 and 7224.
            Assert.Equal(new[] { 5, 8 }, new[] { wood, streak });
            Assert.Equal(new[] { 7221, 7224 }, new[] { woodChest.treasureOutPutId, streakChest.treasureOutPutId });
        }

        /// <summary>
        /// A chest the server refuses (not yet unlocked) shows the error and stays in its list; a
        /// refused match puts the ladder screen back to idle.
        /// </summary>
        [Fact]
        public void RefusedChestAndRefusedMatch()
        {
            // A state of the test's own: one wood chest 501, a chest reply with status 14 and a
            // match reply with status 9.
            StandIn server = Connect(@"{ ""replies"": {
                ""C2006_GC_QUALIFYING_INFO"": { ""score"": 1200, ""rank"": 37, ""maxRankId"": 2, ""woodList"": [ { ""id"": 501 } ],
                    ""cwtbList"": [], ""goldReset"": """", ""goldList"": [], ""cbResetList"": [] },
                ""C2006_GC_QUALIFYING_RECEIVE_TREASURE"": { ""status"": 14, ""rewardList"": [] },
                ""C2006_GC_QUALIFYING_MATCH"": { ""status"": 9 } } }");
            // Collects each ERROR_NUM broadcast's short value in arrival order.
            List<short> errors = new List<short>();
            Callback<short> onError = s => errors.Add(s);
            Messenger.AddListener(GameEvent.ERROR_NUM.ToString(), onError);
            using (Heard heard = new Heard(QualifyingEvent.cCHECK_WINDOWS_INIT, QualifyingEvent.cANCEL_SUCCESS))
            {
                try
                {
                    QualifyingModel.Instance.CG_QUALIFYING_INFO();
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 1, 15));
                    QualifyingModel.Instance.CG_QUALIFYING_RECEIVE_TREASURE(501);
                    // The refused chest raises one error and leaves 501 in the wood list.
                    Assert.True(EngineLoop.Run(() => errors.Count == 1, 15));
                    Assert.Equal(new List<int> { 501 }, GlobalData.QualifyingMng.woodTreasureList.curList);

                    QualifyingModel.Instance.CG_QUALIFYING_MATCH();
                    // The refused match ends in cANCEL_SUCCESS as the second watched event, and
                    // the two statuses arrive as error numbers in request order, 14 then 9.
                    Assert.True(EngineLoop.Run(() => heard.Events.Count == 2, 15));
                    Assert.Equal(QualifyingEvent.cANCEL_SUCCESS.ToString(), heard.Events[1]);
                    Assert.Equal(new List<short> { 14, 9 }, errors);
                }
                finally
                {
                    // Detaches the error listener from the shared Messenger before disconnecting.
                    Messenger.RemoveListener(GameEvent.ERROR_NUM.ToString(), onError);
                    StandInLink.Disconnect(server);
                }
            }
        }
    }
}
