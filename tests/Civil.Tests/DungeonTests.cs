using System;
using System.Collections.Generic;
using System.IO;
using Civil.Data.BigSail;
using GameServer;
using UnityEngine;
using Civil.Tests;
using Xunit;

// Dungeons and dials: the chaos dungeon, the war-god dungeon, the dragon-boat voyage,
// the pyramid, the dungeon collection and the two fortune wheels, through their models and
// NetService against the server stand-in.
public partial class DungeonTests
{
    /// <summary>
    /// Together with the flag below, this lock makes StartServer call each model's Init at most
    /// once, even from concurrent callers.
    /// </summary>
    static readonly object once = new object();
    static bool modelsReady;

    /// <summary>
    /// The network wired as Launcher.Awake wires it, the stand-in on free ports with the sample
    /// state, and the models' replies registered as GlobalModule registers them (once).
    /// </summary>
    static StandIn StartServer(string state = null)
    {
        // Wiring runs on every call, outside the lock; only the model Init calls are guarded.
        StandInLink.Wire();
        lock (once)
        {
            // The flag is read and set inside the lock, so a caller that waited there sees true
            // and skips the Init calls.
            if (!modelsReady)
            {
                CruciataModel.Instance.Init();
                CruciataShadowModel.Instance.Init();
                BigSailModel.Instance.Init();
                PyramidMapModel.Instance.Init();
                DialModel.Instance.Init();
                FuBenCollectModel.Instance.Init();
                modelsReady = true;
            }
        }
        StandIn server = StandInLink.Start(state);
        NetService.Connect("127.0.0.1", server.Game.Port);
        return server;
    }

    static void StopServer(StandIn server)
    {
        NetClient.Instance.LogOut();
        server.Dispose();
    }

    /// <summary>
    /// The sweep window's list, as GlobalData builds it with the map's tables.
    /// </summary>
    static void SweepList()
    {
        // These tables are loaded before CitySystemVo.Initialize, and the sweep tests then assert
        // on its SweepDictionary and TotalSweepVo.
        Tables.Load("item", "city", "city_group", "city_dungeon", "city_chest", "city_banner_color", "city_waypoint", "city_award", "city_dialogue");
        GlobalData.CitySystemVo.Initialize();
    }

    [Fact]
    public void ChaosDungeonTellsItsFortsAndOpensAZoneChestOnceItsStarsAreWon()
    {
        // The table is loaded and the VO initialised before the server starts, so both are in
        // place before any reply can arrive.
        Tables.Load("chaos_dun");
        CruciataVO vo = GlobalData.CruciataVO;
        vo.Initialize();
        StandIn server = StartServer();
        try
        {
            using (Heard update = new Heard(CruciataEvent.CRUCIATA_UPDATE.ToString()))
            {
                CruciataModel.Instance.CG_SYSTEM_INFO();
                Assert.True(EngineLoop.Run(() => update.Count == 1, 15));
            }
            Assert.True(CruciataModel.Instance.isRequest);
            Assert.Equal(FortState.capture, vo.GetFrotById(1003).state);
            Assert.Equal("Red Sands", vo.GetFrotById(1001).zoneName);
            // Zone 1's nine stars are won, so its chest can be opened; zone 2 is open, not won.
            Assert.Equal(1, vo.GetZones()[0].RewardState);
            Assert.True(vo.ZoneIsOpen(2));
            Assert.Equal(0, vo.GetZones()[1].RewardState);

            using (Heard chest = new Heard(CruciataEvent.CRUCIATA_REWARD_RESULT.ToString()))
            {
                // Opening zone 1's chest moves its RewardState from 1 to 2 and sets RewardId to 1.
                CruciataModel.Instance.CG_CHAOS_CHEST(1);
                Assert.True(EngineLoop.Run(() => chest.Count == 1, 15));
            }
            Assert.Equal(1, vo.RewardId);
            Assert.Equal(2, vo.GetZones()[0].RewardState);
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void ChaosSweepPutsEachRunIntoTheSweepWindowAndASecondSweepStartsAfresh()
    {
        SweepList();
        StandIn server = StartServer();
        try
        {
            // The same sweep runs twice. After each run the dictionary holds one entry, and the
            // totals hold 2 of item 20001 rather than 4, so the second sweep replaces the first's
            // results instead of adding to them.
            for (int sweep = 0; sweep < 2; sweep++)
            {
                using (Heard<int> result = new Heard<int>(CruciataEvent.SWEEP_RESULT.ToString()))
                {
                    CruciataModel.Instance.CG_SWEEP(1001, 1);
                    Assert.True(EngineLoop.Run(() => result.Got.Count == 1, 15));
                    Assert.Equal(1, result.Got[0]);
                }
                Assert.Equal(1001, GlobalData.CruciataVO.selectFortId);
                CitySystemVo runs = GlobalData.CitySystemVo;
                Assert.Single(runs.SweepDictionary);
                Assert.Equal(2, runs.SweepDictionary[1].GoodList.Count);
                Assert.Equal(2, runs.TotalSweepVo.TotalGoodItemVos[20001].GoodNum);
            }
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void WarGodTokensHelpAndBoxesReachTheScreensAndAnUnlockWaitsForAClosedWindow()
    {
        StandIn server = StartServer();
        try
        {
            // Four listeners, one per reply, are open at once because the four requests below go
            // out back to back; the wait needs all four, in whatever order they arrive.
            using (Heard<C2068_GC_WAR_GOD_BUY_TOKEN> tokens = new Heard<C2068_GC_WAR_GOD_BUY_TOKEN>(CruciataShadowEvent.WAR_GOD_BUY_TOKEN.ToString()))
            using (Heard<C2068_GC_WAR_GOD_SEEK_HELP> help = new Heard<C2068_GC_WAR_GOD_SEEK_HELP>(CruciataShadowEvent.ON_GC_WAR_GOD_SEEK_HELP.ToString()))
            using (Heard<C2068_GC_WAR_GOD_GET_DUNGEON_BOX> box = new Heard<C2068_GC_WAR_GOD_GET_DUNGEON_BOX>(CruciataShadowEvent.ON_GC_WAR_GOD_GET_DUNGEON_BOX.ToString()))
            using (Heard<int> helpBox = new Heard<int>(CruciataShadowEvent.ON_GC_WAR_GOD_GET_HELP_BOX.ToString()))
            {
                CruciataShadowModel.Instance.CG_WAR_GOD_BUY_TOKEN(1);
                CruciataShadowModel.Instance.CG_WAR_GOD_SEEK_HELP(3);
                CruciataShadowModel.Instance.CG_WAR_GOD_GET_DUNGEON_BOX(3);
                CruciataShadowModel.Instance.CG_WAR_GOD_GET_HELP_BOX();
                Assert.True(EngineLoop.Run(() => helpBox.Got.Count == 1 && box.Got.Count == 1 && help.Got.Count == 1 && tokens.Got.Count == 1, 15));
                Assert.Equal(4, tokens.Got[0].tokenCount);
                Assert.Equal(3, help.Got[0].dungeonId);
                Assert.Equal(3, box.Got[0].dungeonId);
                Assert.Equal(1, box.Got[0].boxCount);
                Assert.Equal(1, helpBox.Got[0]);
            }

            CruciataGodDataManager god = GlobalData.CruciataGodDataMng;
            // The view flag and the pending dungeon are reset first, so the wait below can only be
            // met by this fight's unlock.
            god.isOpenCurView = false;
            god.nextOpenDungeon = null;
            using (Heard<C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK> unlock = new Heard<C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK>(CruciataShadowEvent.ON_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK.ToString()))
            {
                // With isOpenCurView false, the unlock for dungeon 4 is kept in nextOpenDungeon
                // and no unlock event is raised, as the checks below confirm.
                CruciataShadowModel.Instance.CG_WAR_GOD_FIGHT(3);
                Assert.True(EngineLoop.Run(() => god.nextOpenDungeon != null, 15));
                Assert.Equal(4, god.nextOpenDungeon.dungeonId);
                Assert.Empty(unlock.Got);
                Assert.Equal(3, god.inBattleId);
            }
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void VoyageCountsItsFightsTellsAFightsResultAndSweepsACity()
    {
        // The voyage tables and the sweep list are both loaded, because the voyage sweep fills the
        // same CitySystemVo as the chaos sweep.
        Tables.Load("channel_dun", "channel_buy_times_price", "channel_vip_buy_times", "bigsail_loc");
        GlobalData.BigSailDataManager.Initialize();
        SweepList();
        StandIn server = StartServer();
        try
        {
            BigSailVO vo = GlobalData.BigSailVO;
            using (Heard cities = new Heard(BigSailEvent.NetCityInfo))
            using (Heard counts = new Heard(BigSailEvent.UpdateCount))
            {
                // One request answers with both the city info and the count events, and the wait
                // needs both.
                BigSailModel.Instance.CG_CHANNEL();
                Assert.True(EngineLoop.Run(() => cities.Count == 1 && counts.Count == 1, 15));
            }
            Assert.True(vo.GotCountInfo);
            Assert.Equal(6, vo.maxCount);
            Assert.Equal(4, vo.leftCount);
            Assert.Equal(100, vo.MaxConquer);
            Assert.Equal(1, vo.curBuyCount);
            Assert.Equal(100, vo.CityInfo(1).score);
            Assert.True(vo.isPass(1));
            Assert.False(vo.isPass(2));

            using (Heard counts = new Heard(BigSailEvent.UpdateCount))
            {
                // Buying once raises curBuyCount from 1 to 2.
                BigSailModel.Instance.CG_CHANNEL_BUY();
                Assert.True(EngineLoop.Run(() => counts.Count == 1, 15));
            }
            Assert.Equal(2, vo.curBuyCount);

            using (Heard result = new Heard(BigSailEvent.FightResult))
            {
                // City 2 is the one isPass reported as not passed; the fight result records it as
                // lastFightId, with state 1 and a score of 40.
                BigSailModel.Instance.CG_CHANNEL_FIGHT(2);
                Assert.True(EngineLoop.Run(() => result.Count == 1, 15));
            }
            Assert.True(vo.GotFightResult);
            Assert.Equal(2, vo.lastFightId);
            Assert.Equal(1, vo.fightResult.state);
            Assert.Equal(40, vo.fightResult.score);

            using (Heard swept = new Heard(BigSailEvent.SweepResult))
            {
                BigSailModel.Instance.CG_CHANNEL_SWEEP(1, 5);
                // After this city sweep the sweep window holds two runs and 6 of item 20001 in
                // total.
                Assert.True(EngineLoop.Run(() => swept.Count == 1, 15));
            }
            Assert.Equal(1, vo.LastSweepCityId);
            Assert.Equal(2, GlobalData.CitySystemVo.SweepDictionary.Count);
            Assert.Equal(6, GlobalData.CitySystemVo.TotalSweepVo.TotalGoodItemVos[20001].GoodNum);
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void PyramidClimbTakesAChestAndAStageFoughtAsksForTheClimbAgain()
    {
        Tables.Load("pyramid", "pyramid_chest");
        GlobalData.PyramidDataManager.Initialize();
        StandIn server = StartServer();
        try
        {
            PyramidDataManager pyramid = GlobalData.PyramidDataManager;
            // The system listener stays open across the chest and the fight, because fighting a
            // stage makes the client ask for the system again and raise PYRAMIDSYSTEM a second
            // time.
            using (Heard system = new Heard(PyramidMapEvent.PYRAMIDSYSTEM.ToString()))
            {
                PyramidMapModel.Instance.CG_PYRAMID_SYSTEM();
                Assert.True(EngineLoop.Run(() => system.Count == 1, 15));
                Assert.Equal(3, pyramid.PyramidDic.Count);
                Assert.Equal(2, pyramid.fightLevel);
                Assert.Equal(1, pyramid.BoxDic[1].state);

                using (Heard chest = new Heard(PyramidMapEvent.PYRAMIDDUN.ToString()))
                {
                    // The chest reply is heard on PYRAMIDDUN, and chest 1's state then moves from
                    // 1 to 2.
                    PyramidMapModel.Instance.CG_PYRAMID_CHEST(1);
                    Assert.True(EngineLoop.Run(() => chest.Count == 1, 15));
                }
                Assert.Equal(2, pyramid.BoxDic[1].state);

                PyramidMapModel.Instance.CG_PYRAMID_DUN(3);
                // The wait is for the second system event, not for a fight event; by then modelId
                // is 3 and fightResult is 1.
                Assert.True(EngineLoop.Run(() => system.Count == 2, 15));
                Assert.Equal(3, pyramid.modelId);
                Assert.Equal(1, pyramid.fightResult);
            }
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void AGetWayEntryForAPlaceThatIsNoChaosFortDoesNothingWhenClicked()
    {
        Tables.Load("chaos_dun");
        GlobalData.CruciataVO.Initialize();
        // The icon sprite and four named labels are made children of the item before the component
        // is added, so they already exist when it is attached.
        GameObject go = new GameObject("CustomMaterialItem");
        new GameObject("Sprite_Icon").AddComponent<UISprite>().transform.parent = go.transform;
        foreach (string label in new[] { "Label_Name", "Label_Type", "Label_State", "Label_Level" })
        {
            new GameObject(label).AddComponent<UILabel>().transform.parent = go.transform;
        }
        try
        {
            CustomMaterialItem item = go.AddComponent<CustomMaterialItem>();
            // Pos 999 is a place that has no fort in the loaded chaos table.
            item.UpdateInfo(new ResPos { Pos = 999 });
            using (Heard<ResPos> travel = new Heard<ResPos>("req_goto"))
            {
                // The click handler is called straight through the event listener, with no camera,
                // and no req_goto must be raised.
                UIEventListener.Get(go).onClick(go);
                Assert.Empty(travel.Got);
            }
        }
        finally
        {
            UnityEngine.Object.Destroy(go);
        }
    }

    [Fact]
    public void DungeonCollectionListsEachDungeonInTheTablesOrder()
    {
        Tables.Load("fuben");
        FuBenCollectManager collection = GlobalData.FuBenCollectManager;
        collection.Initialize();
        StandIn server = StartServer();
        try
        {
            using (Heard got = new Heard(RelicEvent.OnSetFuBenCollectData.ToString()))
            {
                FuBenCollectModel.Instance.CG_GET_FUBEN_INFO();
                Assert.True(EngineLoop.Run(() => got.Count == 1, 15));
            }
            // ConvertAll projects the ids so the whole order, 1 to 7 as in the table, is checked
            // in one comparison.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, collection.FuBenDataList.ConvertAll(f => f.fuBenId));
            Assert.Equal(3, collection.FuBenDataList[0].leftCount);
            Assert.Equal((int)FuBenFunctionID.Cruciata, collection.FuBenLocalList[1].fuBenFunctionId);
            Assert.Equal((int)EFuBenType.FuBenAtivity, collection.FuBenLocalList[4].fuBenType);
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void WheelsSpin()
    {
        Tables.Load("dial_consume");
        GlobalData.DialDataManager.Initialize();
        StandIn server = StartServer();
        try
        {
            DialDataManager dial = GlobalData.DialDataManager;
            using (Heard loser = new Heard(DialEvent.DIAL_RUN.ToString()))
            using (Heard rich = new Heard(DialEvent.RefreshDialInfo.ToString()))
            {
                // Both wheels are queried back to back: the loser wheel's info is heard on
                // DIAL_RUN and the rich wheel's on RefreshDialInfo.
                DialModel.Instance.CG_LOSER_DIAL();
                DialModel.Instance.CG_RICH_DIAL();
                Assert.True(EngineLoop.Run(() => loser.Count == 1 && rich.Count == 1, 15));
            }
            Assert.Equal(8, dial.LoserDialDic.Count);
            Assert.Equal(3, dial.LoserFreeTimes);
            Assert.Equal(2, dial.RichTimes);
            Assert.Equal(3, dial.DialLoserConsumeDictionary.Count);

            using (Heard run = new Heard(DialEvent.LOSER_DIAL_RUN.ToString()))
            {
                // The loser spin stops on entry 2, and that entry's isTurn becomes 1.
                DialModel.Instance.CG_LOSER_TURN();
                Assert.True(EngineLoop.Run(() => run.Count == 1, 15));
            }
            Assert.Equal(2, dial.LoserId);
            Assert.Equal(1, dial.LoserDialDic[2].isTurn);

            // The rich spin stops on slot 3, which is marked as won.
            using (Heard run = new Heard(DialEvent.RefreshRunDial.ToString()))
            {
                DialModel.Instance.CG_RICH_TURN();
                Assert.True(EngineLoop.Run(() => run.Count == 1, 15));
            }
            Assert.Equal(3, dial.RichId);
            Assert.Equal(1, dial.RichDialDic[3].isTurn);
        }
        finally
        {
            StopServer(server);
        }
    }
}
