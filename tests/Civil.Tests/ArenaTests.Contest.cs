using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json.Nodes;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The talent contest, through ContestController and NetService against the server stand-in on
    /// loopback (pending: ContestController comes into the build with the core).
    /// </summary>
    public class ArenaContestTests
    {
        /// <summary>
        /// Stays true for the rest of the run once the first Connect has initialized the contest
        /// manager and controller, so later tests skip that step.
        /// </summary>
        static bool ready;

        static StandIn Connect(string stateJson = null)
        {
            StandIn server = StandInLink.Start(stateJson);
            // Wire runs on every call, unlike the one-time initialization below.
            StandInLink.Wire();
            if (!ready)
            {
                GlobalData.ContestManager.Initialize();
                ContestController.Instance.Init();
                ready = true;
            }
            NetService.Connect("127.0.0.1", server.Game.Port);
            return server;
        }

        [Fact]
        public void HallContestRoomGuessAndDice()
        {
            StandIn server = Connect();
            // Each listener appends a name, with its argument where it has one, so the list
            // records both the count and the order of events; for example a guess event carrying 1
            // adds "guess1".
            List<string> heard = new List<string>();
            Callback onEnter = () => heard.Add("enter");
            Callback<int> onList = t => heard.Add("list" + t);
            Callback onSite = () => heard.Add("site");
            Callback<int> onGuess = p => heard.Add("guess" + p);
            Callback2 onDice = (id, point) => heard.Add("dice" + id + ":" + point);
            Messenger.AddListener(ContestEvent.ChangeContestEnter.ToString(), onEnter);
            Messenger.AddListener(ContestEvent.ChangeContestList.ToString(), onList);
            Messenger.AddListener(ContestEvent.CONTEST_SITE_DATA_UPDATE.ToString(), onSite);
            Messenger.AddListener(ContestEvent.CONTEST_SITE_GUESS_UPDATE.ToString(), onGuess);
            Messenger.AddListener(ContestEvent.ChangeDiceState.ToString(), onDice);
            try
            {
                // The three requests go out without waiting between them, and the wait counts
                // three events of any kind, not which ones.
                ContestController.Instance.CG_GET_CONTEST_ENTRY();
                ContestController.Instance.CG_GET_CONTEST_INFO(1);
                ContestController.Instance.CG_GET_CONTEST_ROOM_INFO(1, 1);
                Assert.True(EngineLoop.Run(() => heard.Count == 3, 15));
                // The three replies are applied by now: three entries, contest type 3, three rooms
                // in contest 1 and "Brenna" in room slot 2.
                Assert.Equal(3, GlobalData.ContestManager.ContestEnityDataList.Count);
                Assert.Equal(3, GlobalData.ContestManager.contestType);
                Assert.Equal(3, GlobalData.ContestManager.ContestList[1].ItemList.Count);
                Assert.Equal("Brenna", GlobalData.ContestManager.ContestRoomList[2].playerName);

                // heard[3] is the fourth event, so the guess reply must come after the three
                // above; it marks room slot 1 guessed, with 1100 in its pool and 1 guess left.
                ContestController.Instance.CG_CONTEST_GUESS(1, 1, 10007);
                Assert.True(EngineLoop.Run(() => heard.Count == 4, 15));
                Assert.Equal("guess1", heard[3]);
                Assert.True(GlobalData.ContestManager.ContestRoomList[1].isGuess);
                Assert.Equal(1100, GlobalData.ContestManager.ContestRoomList[1].goldPool);
                Assert.Equal(1, GlobalData.ContestManager.leftGuessCount);

                // The dice event carries two values, 10001 and 5, heard as "dice10001:5", and the
                // stored winnerId matches the first.
                ContestController.Instance.CG_CONTEST_DICE(1);
                Assert.True(EngineLoop.Run(() => heard.Count == 5, 15));
                Assert.Equal("dice10001:5", heard[4]);
                Assert.Equal(10001, GlobalData.ContestManager.winnerId);
            }
            finally
            {
                // Removing each delegate instance that was added detaches it, so none outlives
                // this test on the shared Messenger.
                Messenger.RemoveListener(ContestEvent.ChangeContestEnter.ToString(), onEnter);
                Messenger.RemoveListener(ContestEvent.ChangeContestList.ToString(), onList);
                Messenger.RemoveListener(ContestEvent.CONTEST_SITE_DATA_UPDATE.ToString(), onSite);
                Messenger.RemoveListener(ContestEvent.CONTEST_SITE_GUESS_UPDATE.ToString(), onGuess);
                Messenger.RemoveListener(ContestEvent.ChangeDiceState.ToString(), onDice);
                StandInLink.Disconnect(server);
            }
        }

        /// <summary>
        /// With 40 players left and none of the listed ones in the last 64, the audition shows its
        /// single list.
        /// </summary>
        [Fact]
        public void AuditionWithFewPlayersLeftListsItsContesters()
        {
            // Starts from the sample state file in the test's base directory and swaps in only the
            // knockout reply: 40 players left of 256 and two contesters ranked 70 and 71, both
            // outside the last 64.
            JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
            state["replies"]["C2076_GC_KNOCKOUT_CONTEST_INFO"] = JsonNode.Parse(@"{ ""iconId"": 3, ""name"": ""Aldric"", ""serverName"": ""S1"", ""rank"": 0,
                ""nextFightTime"": ""$now"", ""leftPlayerCount"": 40, ""playerCount"": 256, ""contesterList"": [
                { ""playerId"": 10007, ""rank"": 70, ""name"": ""Gideon"", ""iconId"": 1, ""serverName"": ""S1"" },
                { ""playerId"": 10002, ""rank"": 71, ""name"": ""Brenna"", ""iconId"": 2, ""serverName"": ""S1"" } ] }");
            Tables.Load("player_icon");
            StandIn server = Connect(state.ToJsonString());
            try
            {
                // OpenWindow's result is cast, so this resource id must open a
                // ContestAuditionPanel or the cast throws InvalidCastException.
                ContestAuditionPanel panel = (ContestAuditionPanel)WindowStack.Instance.OpenWindow(WindowResId.ContestAuditionPanel);
                panel.SetAuditionPanel(ContestType.CONTEST_KNOCKOUT);
                Transform grid = panel.transform.Find("FristZoneGrid");
                // Two children means one row per contester in the reply; the rows can appear later
                // than this call, so the loop runs until they do.
                Assert.True(EngineLoop.Run(() => grid.childCount == 2, 15));
            }
            finally
            {
                // Closes every window on the stack, then one 0.1 step runs the loop once more
                // before the server is disconnected.
                WindowStack.Instance.DestoryAll();
                EngineLoop.Step(0.1f);
                StandInLink.Disconnect(server);
            }
        }

        /// <summary>
        /// Room 0 is the champion's own chest: its claim hides that chest; a room's claim empties the
        /// room's reward and refreshes the contest's rows.
        /// </summary>
        [Fact]
        public void ChampionAndRoomRewardClaims()
        {
            StandIn server = Connect();
            List<string> heard = new List<string>();
            Callback<int> onList = t => heard.Add("list");
            Callback onChampion = () => heard.Add("champion");
            Callback<int> onRoom = t => heard.Add("room" + t);
            Messenger.AddListener(ContestEvent.ChangeContestList.ToString(), onList);
            Messenger.AddListener(ContestEvent.ChangeChampionReward.ToString(), onChampion);
            Messenger.AddListener(ContestEvent.ChangeReceiveReward.ToString(), onRoom);
            try
            {
                // Only the contest 2 list event is awaited here, so the claims below act on rows
                // already filled in.
                ContestController.Instance.CG_GET_CONTEST_INFO(2);
                Assert.True(EngineLoop.Run(() => heard.Count == 1, 15));
                // The two claims are sent back to back, so the order asserted below also needs
                // their replies in sending order: slot 0 brings the champion event and slot 1 the
                // room event, heard as "room2".
                ContestController.Instance.CG_CONTEST_RECEIVE_CHAMPION_REWARD(2, 0);
                ContestController.Instance.CG_CONTEST_RECEIVE_CHAMPION_REWARD(2, 1);
                Assert.True(EngineLoop.Run(() => heard.Count == 3, 15));
                Assert.Equal(new List<string> { "list", "champion", "room2" }, heard);
                // After both claims every row of contest 2 reads 0 reward gold.
                List<ContestItemData> rooms = GlobalData.ContestManager.ContestList[2].ItemList;
                Assert.Equal(0, rooms[0].rewardGold);
                Assert.Equal(0, rooms[1].rewardGold);
                Assert.Equal(0, rooms[2].rewardGold);
            }
            finally
            {
                // Detaches the three listeners from the shared Messenger before the server goes
                // away.
                Messenger.RemoveListener(ContestEvent.ChangeContestList.ToString(), onList);
                Messenger.RemoveListener(ContestEvent.ChangeChampionReward.ToString(), onChampion);
                Messenger.RemoveListener(ContestEvent.ChangeReceiveReward.ToString(), onRoom);
                StandInLink.Disconnect(server);
            }
        }
    }
}
