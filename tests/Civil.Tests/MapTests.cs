/*
 * Checks the big map's city data against tables and server replies. The first tests build groups,
 * cities and dungeons by hand and check their pass, open and holder state. The rest drive
 * CitySystemDataModel and NetService against a StandIn server on loopback, and some also build
 * big-map panels on window layers. StartMap wires the network and registers the model's replies
 * once per run through the static modelReady flag, then reloads the city tables and rebuilds the
 * stores before every test. Most map tests then call GetCity so the map state comes from the
 * server's city reply. Each test tears down its server, windows and layers in a finally block so
 * the next test starts from an empty window stack.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Civil.Data;
using GameServer;
using UnityEngine;
using Civil.Tests;
using Xunit;

// The big map and cities part: cities, dungeons, routes, sweeps, explores, chests,
// revenue and the city war.
public class MapTests
{
    [Fact]
    public void CityIsPassedWithItsLastDungeonAndOpenOncePassed()
    {
        // The group, its cities and the city's dungeons are linked by hand through BelongGroup and
        // BelongCity, so these checks rest on the objects alone and on no loaded table.
        CitySystemGroupVo group = new CitySystemGroupVo();
        group.SetData(new City_groupData { id = 101 });
        CitySystemItemVo city = new CitySystemItemVo();
        city.SetData(new CityData { id = 2, group = 101 });
        CitySystemItemVo first = new CitySystemItemVo();
        first.SetData(new CityData { id = 1, group = 101 });
        city.BelongGroup = group;
        first.BelongGroup = group;
        CitySystemDungeonVo d2 = new CitySystemDungeonVo(), d1 = new CitySystemDungeonVo();
        d2.SetData(new City_dungeonData { id = 1002, city = 2, enemies = "3001,3002" });
        d1.SetData(new City_dungeonData { id = 1001, city = 2, enemies = "" });
        d2.BelongCity = city;
        d1.BelongCity = city;

        // City 2 is linked to the group before city 1, yet FirstCity returns city 1, so link order
        // does not choose the first city.
        Assert.Same(first, group.FirstCity());
        // In the same way d2 (1002) is linked first, but GetFirstDugeon returns d1 (1001).
        Assert.Same(d1, city.GetFirstDugeon());
        // Enemies splits the comma-separated string, and an empty string gives an empty array
        // rather than one empty entry.
        Assert.Equal(new[] { "3001", "3002" }, d2.Enemies);
        Assert.Empty(d1.Enemies);
        // Before any dungeon is passed, city 1 is not passed and city 2 is not open.
        Assert.False(first.IsPassed);
        Assert.False(city.IsOpen);

        // The server's list entry marks only dungeon 1001, so the city stays unpassed while 1002
        // is still to be won.
        d1.SetData(new listCityDungeon { id = 1001 });
        Assert.False(city.IsPassed);
        // The star update for 1002, the city's last dungeon, makes the city passed, and a passed
        // city also reads as open.
        d2.SetData(new C3036_GC_UPDATE_CITY_DUN_STAR { cityDungeon = 1002 });
        Assert.True(city.IsPassed);
        Assert.True(city.IsOpen);
    }

    [Fact]
    public void CityTakesItsHolderFromTheServer()
    {
        CitySystemItemVo city = new CitySystemItemVo();
        city.SetData(new CityData { id = 3 });
        // Table data alone gives the city no holder.
        Assert.False(city.isHold);

        // The server entry fills the holder fields: the flags given as 1 read as true, and
        // protectEndTime comes back multiplied by 1000 (1800000000 becomes 1800000000000).
        city.SetData(new listCity { id = 3, isAttack = 1, castellanId = 20002, castellanName = "Bera", cityIconId = 1002, protectEndTime = 1800000000, isPraise = 1 });
        Assert.True(city.isHold);
        Assert.True(city.IsAttack);
        Assert.True(city.CanPraise);
        Assert.Equal(1800000000000L, city.ProtectEndTime);

        // An update with castellanId 0 clears the hold, and a null name reads back as an empty
        // string, not null.
        city.SetData(new C3036_GC_UPDATE_CITY_INFO { id = 3, castellanId = 0, castellanName = null });
        Assert.False(city.isHold);
        Assert.Equal(string.Empty, city.CastellanName);
    }

    [Fact]
    public void ExploreTellsEachCitysAwardsAndADialogueInOrder()
    {
        // Only the two tables this manager reads are loaded, and Initialize builds its lookups
        // from them.
        Tables.Load("city_award", "city_dialogue");
        CityDiscoveryDataManager discovery = new CityDiscoveryDataManager();
        discovery.Initialize();

        // City 1 has three award ids; a city with no award row gives null rather than an empty
        // entry.
        Assert.Equal(new[] { 100021, 900102, 900101 }, discovery.GetAwardByCityId(1).Awards);
        Assert.Null(discovery.GetAwardByCityId(99));
        // Dialogues of one type come back as a list in order. Type 0 holds the "##" placeholder
        // that ExploredItemIsToldInsideItsDialogue sees filled with an item. A type with no rows
        // gives an empty list, not null.
        var chest = discovery.GetDialogueByDialogueType(1);
        Assert.Equal(new[] { "A locked chest lies in the cellar.", "The lock gives way. Inside:" }, chest.ConvertAll(d => d.Content));
        Assert.Contains("##", discovery.GetDialogueByDialogueType(0)[0].Content);
        Assert.Empty(discovery.GetDialogueByDialogueType(7));
    }

    /// <summary>
    /// The server stand-in on free ports with the sample state, and the network wired as
    /// Launcher.Awake wires it.
    /// </summary>
    static StandIn StartServer()
    {
        // Wire runs before the connection. Start opens the server on free ports, and Connect uses
        // the game port it chose.
        StandInLink.Wire();
        StandIn server = StandInLink.Start();
        NetService.Connect("127.0.0.1", server.Game.Port);
        return server;
    }

    static void StopServer(StandIn server)
    {
        // The client logs out before the server is disposed.
        // DroppedConnectionIsSeenAndTheNextLinkRecovers shows that a server stopping under a live
        // connection raises a disconnect event.
        NetClient.Instance.LogOut();
        server.Dispose();
    }

    [Fact]
    public void PushedMapEventJoinsTheQueueWithItsTableData()
    {
        Tables.Load("big_map_event");
        // The global manager is used, so Initialize runs after the table load to rebuild it from
        // big_map_event.
        BigMapEventManager events = GlobalData.BigMapEventManager;
        events.Initialize();
        // What the map event module (its script, through Lua_C2037_MAIN) does with protocol 2037.
        ProtocolAction onAll = msg => events.RecieveAll((C2037_GC_BM_GET_EVENT)msg);
        ProtocolAction onNew = msg => events.RecieveNewEvent((C2037_GC_BM_PUSH_NEW_EVENT)msg);
        StandIn server = StartServer();
        // The delegates are kept in locals so that finally can remove these same ones. Left
        // registered, they would feed later tests' 2037 replies into this manager.
        NetService.Add(C2037_GC_BM_GET_EVENT.CmdKey, onAll);
        NetService.Add(C2037_GC_BM_PUSH_NEW_EVENT.CmdKey, onNew);
        try
        {
            // The request is answered with two events. EngineLoop.Run steps frames until the
            // condition holds or the limit passes, and returns whether it held.
            NetService.Send(new C2037_CG_BM_GET_EVENT_1001());
            Assert.True(EngineLoop.Run(() => events.Events.Count == 2, 15));
            Assert.Equal(501, events.Events[0].GUID);
            Assert.Equal("A stranded caravan", events.Events[0].Title);
            Assert.Equal("A wounded scout", events.Events[1].Title);
            // The titles and the output id are checked alongside the GUID, which ties each queued
            // event to its table row.
            Assert.Equal("7002", events.Events[1].DeasInfos[0].OutputID);

            // The same event pushed again is not queued twice.
            events.RecieveNewEvent(new C2037_GC_BM_PUSH_NEW_EVENT { eventId = 502, modelId = 2, position = 3 });
            // The call goes straight to the manager, not through the network, so only the
            // manager's duplicate check is tested here.
            Assert.Equal(2, events.Events.Count);
        }
        finally
        {
            NetService.Remove(C2037_GC_BM_GET_EVENT.CmdKey, onAll);
            NetService.Remove(C2037_GC_BM_PUSH_NEW_EVENT.CmdKey, onNew);
            StopServer(server);
        }
    }

    // ---- through CitySystemDataModel and NetService against the server stand-in ----

    static bool modelReady;

    /// <summary>
    /// What Launcher, GlobalData and GlobalModule do for the map before it is asked for: the
    /// network wired, the tables loaded, the city data built from them and the model's replies
    /// registered (once).
    /// </summary>
    static StandIn StartMap()
    {
        StandIn server = StartServer();
        // The flag is static, so it lasts across tests in the run and init runs only for the first
        // map test.
        if (!modelReady)
        {
            CitySystemDataModel.Instance.init();
            modelReady = true;
        }
        // Tables load on every call, and both stores are initialised after the load so they read
        // these tables.
        Tables.Load("item", "city", "city_group", "city_dungeon", "city_chest", "city_banner_color", "city_waypoint", "city_award", "city_dialogue");
        GlobalData.CitySystemVo.Initialize();
        GlobalData.CityDiscoveryDataMng.Initialize();
        return server;
    }

    static void GetCity()
    {
        // The listener is in place before the request is sent, so a quick reply is still counted.
        using (Heard got = new Heard(CitySystemModuleEvent.GC_GET_CITY.ToString()))
        {
            CitySystemDataModel.Instance.CG_GET_CITY();
            Assert.True(EngineLoop.Run(() => got.Count == 1, 15));
        }
    }

    /// <summary>
    /// The map's background layer (its camera) as the big map builds it.
    /// </summary>
    static BackgroundPanel BuildBackground()
    {
        // The panel is built on the BACKGROUND1 layer and placed under that layer's root object
        // before Initialize runs.
        Tables.Load("bigmap_coordinate");
        BackgroundPanel background = WindowLayer.Builder<BackgroundPanel>("UI/BigMap/BackgroundPanel", WindowLayerDefinition.BACKGROUND1);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BACKGROUND1), background.gameObject);
        background.Initialize();
        return background;
    }

    static void TakeAway(WindowLayerBase layer)
    {
        // Dispose lets the layer let go of what it holds. DestroyImmediate then removes its
        // GameObject at once rather than at frame end, so the next test does not find it.
        layer.Dispose();
        UnityEngine.Object.DestroyImmediate(layer.gameObject);
    }

    [Fact]
    public void GroupOpenedByLevelAloneShowsItsConditionAndOpensItsPlot()
    {
        StandIn server = StartMap();
        Tables.Load("sceneplot");
        // Dunmere's group (102) with no stage to take first (explore_dungeon 0), only its level.
        City_groupData dunmere = GlobalData.CitySystemVo.CityGroupDictionary[102].BaseData;
        // The edit is made on the loaded table row itself, which is why finally puts back 1006.
        dunmere.explore_dungeon = 0;
        // PlayerVo is global, so the old level and gold are kept here and restored in finally.
        int level = GlobalData.PlayerVo.Level, gold = GlobalData.PlayerVo.gold;
        GlobalData.PlayerVo.Level = 15;
        GlobalData.PlayerVo.gold = 880;
        BackgroundPanel background = BuildBackground();
        CityGroupPanel groups = WindowLayer.Builder<CityGroupPanel>("UI/BigMap/SceneCityGroupPanel", WindowLayerDefinition.BIGMAP_CITY_GROUP);
        try
        {
            // The panel reaches the background through a BigMapInstance, so a bare one is made on
            // a new GameObject and given the panel before Initialize.
            groups.instance = new GameObject("BigMapInstance").AddComponent<BigMapInstance>();
            groups.instance.backgroundPanel = background;
            groups.Initialize();
            // The pop-up queue (the plot waits in it), as the big map starts it.
            UIPriorityManager popups = SingletonMono<UIPriorityManager>.Instance;
            // Stopping the queue, resetting it, clearing ActionPriorityList and starting again
            // gives an empty queue. The plot opened by the click then is not held behind pop-ups
            // from earlier tests.
            popups.StopWork();
            popups.Reset();
            ActionPriorityList.list.Clear();
            popups.StartWork();

            GetCity();
            Transform group = groups.cityGroupEntity.transform;
            // After the city reply, the group entity shown is the next group, named by its id.
            Assert.Equal("102", group.name);
            // The expected text is the localised string with 10 appended.
            Assert.Equal(LS.Str("file_cs_BigMapCityGroupEntity_3") + 10, group.Find("Label_Condition").GetComponent<UILabel>().text);
            GameObject open = group.Find("DeblockingBtn/SpriteDeblocking").gameObject;
            // The unlock sprite becomes active only after some frames, so the test waits for it
            // rather than checking at once.
            Assert.True(EngineLoop.Run(() => open.activeInHierarchy, 5));

            // The click goes through the pop-up queue to the ScenePlotPanel, which is why
            // sceneplot was loaded.
            Assert.True(UICamera.Click(open));
            Assert.True(EngineLoop.Run(() => WindowStack.Instance.IsWindowExist(WindowResId.ScenePlotPanel), 5));
        }
        finally
        {
            GlobalData.PlayerVo.Level = level;
            GlobalData.PlayerVo.gold = gold;
            dunmere.explore_dungeon = 1006;
            WindowStack.Instance.DestoryAll();
            // The plot taken away unclosed leaves the queue busy: later pop-ups would wait behind it.
            SingletonMono<UIPriorityManager>.Instance.Reset();
            // The BigMapInstance sits on its own root GameObject, not under either layer, so it is
            // destroyed on its own.
            UnityEngine.Object.DestroyImmediate(groups.instance.gameObject);
            TakeAway(groups);
            TakeAway(background);
            StopServer(server);
        }
    }

    [Fact]
    public void SalaryReminderTakesTheCameraToTheCitysMapPoint()
    {
        StandIn server = StartMap();
        // Brenmoor drawn at a map point whose id is not the city's own.
        CityData brenmoor = GlobalData.CitySystemVo.CityDictionary[2].BaseData;
        // Map point 102 differs from the city id 2. A camera that lands on Map[102] shows the
        // reminder found the point through coordinate_id and not through the id.
        brenmoor.coordinate_id = 102;
        BackgroundPanel background = BuildBackground();
        try
        {
            CitySystemDataModel.Instance.CG_GET_REVENUES();
            // The reminder lists revenues, so the test waits for the list to fill before opening
            // it.
            Assert.True(EngineLoop.Run(() => GlobalData.CitySystemVo.RevenuesList.Count == 1, 15));
            CityWarSalaryRemindPanel reminder = (CityWarSalaryRemindPanel)WindowStack.Instance.OpenWindow(WindowResId.CityWarSalaryRemindPanel);
            // The rows are built over the next frames, so they are looked up only after ten
            // frames.
            EngineLoop.RunFrames(10);
            // Only one revenue is listed, so the single row has itemIndex 0.
            CitySalaryRemindItem row = reminder.GetComponentsInChildren<CitySalaryRemindItem>().Single(r => r.itemIndex == 0);

            Assert.True(UICamera.Click(row.transform.Find("Button").gameObject));
            // The click moves the camera straight to the point: its local position equals the
            // table value with no easing left.
            Assert.Equal(BigMapCoordinate.Map[102], background.DraggableCamera.transform.localPosition);
        }
        finally
        {
            brenmoor.coordinate_id = 2;
            WindowStack.Instance.DestoryAll();
            TakeAway(background);
            StopServer(server);
        }
    }

    [Fact]
    public void BigMapShowsItsCitiesAndExploringLiftsTheNextGroup()
    {
        StandIn server = StartMap();
        try
        {
            GetCity();
            CitySystemVo map = GlobalData.CitySystemVo;
            // These values come from the sample state's city reply: current city 3, group 101
            // open, city 3 passed and stage 1007 next.
            Assert.Equal(3, map.CurrentCity);
            Assert.True(map.CityGroupDictionary[101].IsOpen);
            Assert.True(map.CityDictionary[3].IsPassed);
            Assert.Equal(1007, map.CurrentDungeon.Id);
            Assert.False(map.CityDictionary[4].IsOpen);
            Assert.Equal("Bera", map.CityDictionary[1].CastellanName);
            // Before exploring, group 102 is the next group and its city 4 is closed.
            Assert.Equal(102, map.NextGroup.GroupId);

            // The GC_EXPLORE event carries the opened group. Once it is handled, the group and its
            // city read as open.
            using (Heard<CitySystemGroupVo> explored = new Heard<CitySystemGroupVo>(CitySystemModuleEvent.GC_EXPLORE.ToString()))
            {
                CitySystemDataModel.Instance.CG_EXPLORE(102);
                Assert.True(EngineLoop.Run(() => explored.Got.Count == 1, 15));
                Assert.Equal(102, explored.Got[0].GroupId);
            }
            Assert.True(map.CityGroupDictionary[102].IsOpen);
            Assert.True(map.CityDictionary[4].IsOpen);
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void RoadsBetweenOpenCitiesTakeTheShortestWay()
    {
        StandIn server = StartMap();
        try
        {
            GetCity();
            // InitMap runs after the city reply so the road graph knows which cities are open.
            CityMapManager.Instance.InitMap();

            // Ashford to Caldera: over Brenmoor (10 + 12) rather than the direct road (30).
            Assert.Equal(new[] { "1", "2" }, CityMapManager.Instance.FindWayStrings(1, 3));
            bool isNormal;
            // Waypoint entry 2 joins 2 and 3. Asked in its own direction it sets isNormal true.
            // Asked from 3 to 2 it returns the same entry with isNormal false.
            Assert.Equal(2, CityMapManager.Instance.FindWayPoints("2", "3", out isNormal).WayPoints.id);
            Assert.True(isNormal);
            Assert.Equal(2, CityMapManager.Instance.FindWayPoints(3, 2, out isNormal).WayPoints.id);
            Assert.False(isNormal);
            // Dunmere's group is still under the fog: no road leads there.
            Assert.Null(CityMapManager.Instance.FindWayPoints(3, 4, out isNormal));
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void WonStagePassesTheCityAndMovesOnToTheNextStage()
    {
        StandIn server = StartMap();
        try
        {
            GetCity();
            CitySystemVo map = GlobalData.CitySystemVo;
            // Group 102 is explored first so city 4 and its stages are open.
            CitySystemDataModel.Instance.CG_EXPLORE(102);
            Assert.True(EngineLoop.Run(() => map.CityDictionary[4].IsOpen, 15));

            // Both listeners are set up before the request, so neither event can be missed.
            using (Heard<int> result = new Heard<int>(CitySystemModuleEvent.GC_CITY_DUNGEON_RESULT.ToString()))
            using (Heard<CitySystemDungeonVo> star = new Heard<CitySystemDungeonVo>(CitySystemModuleEvent.GC_CITYDUN_UPDATE_STAR.ToString()))
            {
                CitySystemDataModel.Instance.CG_CITY_DUNGEON(1007);
                Assert.True(EngineLoop.Run(() => star.Got.Count == 1, 15));
                // The result event is raised once, carrying 4.
                Assert.Equal(new[] { 4 }, result.Got);
            }
            // After stage 1007, the current stage moves to 1008. City 4 is not passed while 1008
            // remains, and PassCity stays null.
            Assert.True(map.CityDungeonDictionary[1007].IsPass);
            Assert.Equal(1008, map.CurrentDungeon.Id);
            Assert.False(map.CityDictionary[4].IsPassed);
            Assert.Null(map.PassCity);

            // Winning 1008, the city's last stage, passes the city. PassCity then holds city 4
            // with isJustPass set.
            CitySystemDataModel.Instance.CG_CITY_DUNGEON(1008);
            Assert.True(EngineLoop.Run(() => map.PassCity != null, 15));
            Assert.Same(map.CityDictionary[4], map.PassCity);
            Assert.True(map.PassCity.isJustPass);
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void SweepKeepsEachRunAndTheirTotal()
    {
        StandIn server = StartMap();
        try
        {
            GetCity();
            CitySystemVo map = GlobalData.CitySystemVo;
            // Two rounds give the same counts and totals, so a second sweep replaces the runs and
            // total rather than adding to them.
            for (int sweep = 0; sweep < 2; sweep++)
            {
                using (Heard swept = new Heard(CitySystemModuleEvent.GC_CITY_SWEEP.ToString()))
                {
                    CitySystemDataModel.Instance.CG_CITY_SWEEP(1, 2);
                    Assert.True(EngineLoop.Run(() => swept.Count == 1, 15));
                }
                Assert.Equal(1, map.SweepCity);
                Assert.Equal(2, map.SweepTimes);
                // Runs are keyed by byte run number, one entry per run of the two asked for.
                Assert.Equal(new byte[] { 1, 2 }, map.SweepDictionary.Keys);
                Assert.Equal(3, map.SweepDictionary[1].GoodList.Count);
                // The totals sum the goods over both runs, keyed by item id.
                Assert.Equal(240, map.TotalSweepVo.TotalGoodItemVos[900102].GoodNum);
                Assert.Equal(5, map.TotalSweepVo.TotalGoodItemVos[900101].GoodNum);
            }
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void ExploreCountsItsAttemptsAndHandsOverItsReward()
    {
        StandIn server = StartMap();
        try
        {
            CityDiscoveryDataManager discovery = GlobalData.CityDiscoveryDataMng;
            using (Heard times = new Heard(CityDiscoveryEvent.Refresh_Explore_Times.ToString()))
            {
                // The attempt count arrives with the Refresh_Explore_Times event.
                CitySystemDataModel.Instance.CG_GET_EXPLORE_INFO(2);
                Assert.True(EngineLoop.Run(() => times.Count == 1, 15));
            }
            // The sample state gives city 2 five attempts.
            Assert.Equal(5, discovery.exploreCount);

            using (Heard<C3036_GC_EXPLORE_CITY> explored = new Heard<C3036_GC_EXPLORE_CITY>(CityDiscoveryEvent.GC_EXPLORE_CITY.ToString()))
            {
                // One exploration with argument 1 lowers the count by one, from 5 to 4, and the
                // reward list comes in its reply.
                CitySystemDataModel.Instance.CG_EXPLORE_CITY(2, 1);
                Assert.True(EngineLoop.Run(() => explored.Got.Count == 1, 15));
                Assert.Equal(100021, explored.Got[0].rewardList[0].id);
            }
            Assert.Equal(4, discovery.exploreCount);
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void ExploredItemIsToldInsideItsDialogue()
    {
        StandIn server = StartMap();
        // The item store is initialised so the dialogue can name the item it places in the text.
        GlobalData.ItemDataMng.Initialize();
        try
        {
            // What the city's explore button does: the effect window asks, the award window tells.
            DiscoveryEffectPanel effect = (DiscoveryEffectPanel)WindowStack.Instance.OpenWindow(WindowResId.DiscoveryEffectPanel, null, false);
            // SetCityId starts the exploration; the award window opens once the reply is handled.
            effect.SetCityId(2, 1);
            Assert.True(EngineLoop.Run(() => WindowStack.Instance.IsWindowExist(WindowResId.DiscoveryAwardPanel), 15));
            DiscoveryAwardPanel award = (DiscoveryAwardPanel)WindowStack.Instance.GetWindow(WindowResId.DiscoveryAwardPanel);
            // GetComponentsInChildren with true includes inactive children, so the label is found
            // even if not yet shown.
            UILabel dialogue = Array.Find(award.GetComponentsInChildren<UILabel>(true), l => l.name == "lblDialogue");
            // One of the two item dialogues, with the two compasses in place of its "##".
            Assert.Matches(@"^(In a crate behind the market you find |An old soldier hands you )\[[0-9a-f]{6}\]Explorer's Compass\[-\]x2( \. Lucky!| for the road\.)$", dialogue.text);
        }
        finally
        {
            WindowStack.Instance.DestoryAll();
            StopServer(server);
        }
    }

    [Fact]
    public void OpenedChestIsMarkedReceived()
    {
        StandIn server = StartMap();
        try
        {
            GetCity();
            CitySystemVo map = GlobalData.CitySystemVo;
            // Chest 1 starts with isReceive 1 and chest 2 with 0.
            Assert.Equal(1, map.CityChsetDictionary[1].isReceive);
            using (Heard chest = new Heard(CitySystemModuleEvent.UPDATE_CHEST.ToString()))
            {
                CitySystemDataModel.Instance.CG_RECEIVE_CITY_CHEST(1);
                Assert.True(EngineLoop.Run(() => chest.Count == 1, 15));
            }
            // Receiving chest 1 sets it to the Received value and leaves chest 2 as it was.
            Assert.Equal(CitySystemChestVo.Received, map.CityChsetDictionary[1].isReceive);
            Assert.Equal(0, map.CityChsetDictionary[2].isReceive);
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void RevenueListsTheCitiesToCollectAndTheChestsTaken()
    {
        StandIn server = StartMap();
        try
        {
            CitySystemVo map = GlobalData.CitySystemVo;
            using (Heard revenues = new Heard(CitySystemModuleEvent.GC_GET_REVENUES.ToString()))
            {
                CitySystemDataModel.Instance.CG_GET_REVENUES();
                Assert.True(EngineLoop.Run(() => revenues.Count == 1, 15));
            }
            // RevenuesList is compared as objects, so its single entry is the city id 2.
            Assert.Equal(new object[] { 2 }, map.RevenuesList);

            using (Heard<C3036_GC_CITY_REVENUE> collected = new Heard<C3036_GC_CITY_REVENUE>(CityWarEvent.GC_CITY_REVENUE.ToString()))
            {
                // Both requests go out before the wait, and both replies arrive. RevenueBoxList
                // then holds the boxes 1 and 2 in the order they were asked for.
                CitySystemDataModel.Instance.CG_CITY_REVENUE(2, 1);
                CitySystemDataModel.Instance.CG_CITY_REVENUE(2, 2);
                Assert.True(EngineLoop.Run(() => collected.Got.Count == 2, 15));
            }
            Assert.Equal(new[] { 1, 2 }, map.RevenueBoxList);
        }
        finally
        {
            StopServer(server);
        }
    }

    [Fact]
    public void SiegeShowsTheDefendersAndKeepsTheOutcomeForTheMap()
    {
        StandIn server = StartMap();
        try
        {
            CitySystemVo map = GlobalData.CitySystemVo;
            using (Heard<C3036_GC_GET_HOLD_STRATEGOS> defenders = new Heard<C3036_GC_GET_HOLD_STRATEGOS>(CityWarEvent.GC_GET_HOLD_STRATEGOS.ToString()))
            {
                CitySystemDataModel.Instance.CG_GET_HOLD_STRATEGOS(1);
                Assert.True(EngineLoop.Run(() => defenders.Got.Count == 1, 15));
                Assert.Equal(1, defenders.Got[0].cityId);
                Assert.Equal("Bera", defenders.Got[0].name);
                // The defenders' reply carries two cards for city 1.
                Assert.Equal(2, defenders.Got[0].cardList.Length);
            }

            // The field is cleared first so the wait below sees the new push, not one left from
            // earlier.
            map.GC_PUSH_CITY_ATTACK = null;
            CitySystemDataModel.Instance.CG_ATTACK_CITY(1, 0);
            Assert.True(EngineLoop.Run(() => map.GC_PUSH_CITY_ATTACK != null, 15));
            Assert.Equal(1, map.GC_PUSH_CITY_ATTACK.cityId);
            Assert.Equal(1, map.GC_PUSH_CITY_ATTACK.isWin);

            // Back on the map the result window plays the capture once and forgets the outcome.
            CityWarResultPanel result = (CityWarResultPanel)WindowStack.Instance.OpenWindow(WindowResId.CityWarResultPanel, null, false);
            // Opening the window clears the stored outcome at once, hence the short limit of 1.
            Assert.True(EngineLoop.Run(() => map.GC_PUSH_CITY_ATTACK == null, 1));
            // The capture effect is placed as the first child under Effect.
            Assert.Equal("Effect_UIdtgxchengchi01(Clone)", result.transform.Find("Effect").GetChild(0).name);
            // The window closes itself afterwards, with nothing clicked.
            Assert.True(EngineLoop.Run(() => !WindowStack.Instance.IsWindowExist(WindowResId.CityWarResultPanel), 15));
        }
        finally
        {
            WindowStack.Instance.DestoryAll();
            StopServer(server);
        }
    }

    [Fact]
    public void CastellanSeesTheCityPageAndCommitsADefenceLineup()
    {
        StandIn server = StartMap();
        try
        {
            using (Heard<C3036_GC_GET_CITY_SHOW> page = new Heard<C3036_GC_GET_CITY_SHOW>(CityWarEvent.GC_GET_CITY_SHOW.ToString()))
            {
                // The city page reply names the city asked for.
                CitySystemDataModel.Instance.CG_GET_CITY_SHOW(2);
                Assert.True(EngineLoop.Run(() => page.Got.Count == 1, 15));
                Assert.Equal(2, page.Got[0].cityId);
            }
            using (Heard committed = new Heard(CityWarEvent.COMMIT_LINEUP.ToString()))
            {
                // A lineup of two cards is committed for city 2; the COMMIT_LINEUP event confirms
                // the reply was handled.
                CitySystemDataModel.Instance.CG_SET_HOLD_STRATEGOS(2, 0, new List<int> { 3001, 3002 });
                Assert.True(EngineLoop.Run(() => committed.Count == 1, 15));
            }
        }
        finally
        {
            StopServer(server);
        }
    }
}
