// The friends and chat part: each job through its controller and NetService against the
// server stand-in on loopback (state: stubs/GameServer/state.json), then the part's own rules and
// error paths. The mail job's tests are the bag part's (BagTests).
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    public class SocialTests : IDisposable
    {
        static bool modelsReady;
        StandIn server;

        /// <summary>
        /// What the start does before the big map for this part: the tables, the managers, the
        /// controllers' reply handlers, the network wired as Launcher wires it; then the server
        /// stand-in with the given state (the sample state file when none).
        /// </summary>
        void Start(string state = null)
        {
            // These loads, the managers and the player fields below run on every Start, outside
            // the once-only block, so each test begins from the same tables and an empty friend
            // manager.
            Tables.Load("fast_chat", "filter_name_string", "broadcast", "player_icon", "common", "errorCode", "rank");
            // A new FriendManager per test keeps friend, invite and gift lists from an earlier
            // test out of this one; the chat and qualifying stores are re-initialized rather than
            // replaced.
            GlobalData.FriendManager = new FriendManager();
            GlobalData.Chatvo.Initialize();
            GlobalData.QualifyingMng.Initialize();
            // The player is 10001, named Aldric: the chat tests expect this name as the sender
            // ("Aldric: ..."), and 10001 is the playerId sent with the login request that brings
            // the system notice.
            GlobalData.PlayerVo.playerId = 10001;
            GlobalData.PlayerVo.playerName = "Aldric";
            GlobalData.PlayerVo.Level = 12;
            StandInLink.Wire();
            // Only the first test to call Start runs this block, because modelsReady is static and
            // outlives the per-test instances. The controllers' Init and EnterGameBefore are
            // therefore not repeated within a run.
            if (!modelsReady)
            {
                FriendController.Instance.Init();
                ChatModel.Instance.Init();
                // EnterGameBefore is skipped when the tooltip already exists, for example after
                // another test class has run it. Tooltip() reads that object.
                if (ApplicationGlobal.tooltip == null)
                {
                    ApplicationGlobal.EnterGameBefore();
                }
                modelsReady = true;
            }

            server = StandInLink.Start(state);
            NetService.Connect("127.0.0.1", server.Game.Port);
        }

        public void Dispose()
        {
            WindowStack.Instance.DestoryAll();
            EngineLoop.Step(0.1f);
            NetClient.Instance.LogOut();
            server.Dispose();
        }

        /// <summary>
        /// Returns false if done never holds within the limit of 5 given to EngineLoop.Run; every
        /// caller asserts on the result.
        /// </summary>
        static bool Until(Func<bool> done)
        {
            return EngineLoop.Run(done, 5);
        }

        static string Tooltip()
        {
            // Reads the label's current text, so it holds the latest message shown, whether it
            // came from a local check or a server error.
            return ApplicationGlobal.tooltip.transform.Find("ErrorMessageTooltip/Background/Label").GetComponent<UILabel>().text;
        }

        static string[] Names(System.Collections.Generic.IEnumerable<FriendItemData> list)
        {
            // Keeps the list's order, because the callers compare with Equal or SequenceEqual.
            return list.Select(f => f.PlayerName).ToArray();
        }

        [Fact]
        public void FriendsAreListedSearchedAddedAcceptedRefusedAndRemoved()
        {
            Start();
            FriendController.Instance.CG_FRIEND();
            FriendController.Instance.CG_FRIEND_ADD_LIST();
            // Both replies are awaited together, so no arrival order is assumed.
            Assert.True(Until(() => GlobalData.FriendManager.FriendList.Count == 3 && GlobalData.FriendManager.InviteList.Count == 2));
            Assert.Equal(new[] { "Brenna", "Corwin", "Dara" }, Names(GlobalData.FriendManager.FriendList));
            Assert.True(Until(() => GlobalData.FriendManager.MaxFriendNum == 50));

            FriendController.Instance.CG_FRIEND_FIND("Ivo");
            Assert.True(Until(() => GlobalData.FriendManager.PlayerList.Count == 1));
            Assert.Equal("Ivo", GlobalData.FriendManager.PlayerList[0].PlayerName);

            // The recommendations tab lists two players; one is asked and leaves the list.
            FriendPanel panel = (FriendPanel)WindowStack.Instance.OpenWindow(WindowResId.FriendPanel);
            // The tab click is what requests the recommendations; 10007 is then asked, leaving
            // Hale as the only one of the two players.
            Assert.True(UICamera.Click(panel.transform.Find("Tabs/IntroduceButton").gameObject));
            Assert.True(Until(() => GlobalData.FriendManager.IntroduceList.Count == 2));
            FriendController.Instance.CG_FRIEND_ADD(10007);
            Assert.True(Until(() => Names(GlobalData.FriendManager.IntroduceList).SequenceEqual(new[] { "Hale" })));

            // Edric's request is accepted, Fenna's refused.
            FriendController.Instance.CG_FRIEND_ADD_AGREE(10005);
            Assert.True(Until(() => GlobalData.FriendManager.GetFriendById(10005) != null));
            Assert.Equal("Edric", GlobalData.FriendManager.GetFriendById(10005).PlayerName);
            FriendController.Instance.CG_FRIEND_ADD_REFUSE(10006);
            // Refusing removes 10006 from the invites without adding a friend.
            Assert.True(Until(() => GlobalData.FriendManager.InviteList.All(i => i.PlayerId != 10006)));

            FriendController.Instance.CG_FRIEND_REMOVE(10002);
            // The list goes from four (three plus Edric) to three once 10002 is gone.
            Assert.True(Until(() => GlobalData.FriendManager.GetFriendById(10002) == null));
            Assert.Equal(3, GlobalData.FriendManager.FriendList.Count);
        }

        /// <summary>
        /// The friend list's row of this friend.
        /// </summary>
        static FriendItemControl Row(FriendPanel panel, string name)
        {
            // Rows whose ItemData is still unset are skipped. The result is null until the list
            // has a row for the name, and SingleOrDefault throws if two rows share it.
            return panel.transform.Find("FriendSprite/ScrollViewFriend/CustomListFriend").GetComponentsInChildren<FriendItemControl>()
                .SingleOrDefault(r => r.ItemData != null && r.ItemData.PlayerName == name);
        }

        [Fact]
        public void StaminaIsGiftedToTwoFriendsAndAGiftIsTaken()
        {
            Start();
            FriendController.Instance.CG_FRIEND();
            FriendController.Instance.CG_FRIEND_GET_GIVE_RATION();
            // leftGetRationCount starts at 3 here and drops to 2 after the one take below.
            Assert.True(Until(() => GlobalData.FriendManager.FriendList.Count == 3 && GlobalData.FriendManager.FriendGiveRationList.Count == 2));
            Assert.Equal(3, GlobalData.FriendManager.leftGetRationCount);
            FriendPanel panel = (FriendPanel)WindowStack.Instance.OpenWindow(WindowResId.FriendPanel);
            Assert.True(Until(() => Row(panel, "Dara") != null));

            // Dara was gifted today: her row offers no gift.
            Assert.False(Row(panel, "Dara").transform.Find("GivePower").gameObject.activeSelf);
            Assert.True(UICamera.Click(Row(panel, "Brenna").transform.Find("GivePower").gameObject));
            Assert.True(Until(() => GlobalData.FriendManager.GetFriendById(10002).IsGive));
            // One gift has been used, leaving 4.
            Assert.Equal(4, GlobalData.FriendManager.leftGivePowerCount);
            // Two frames let the row redraw before its button is checked again.
            EngineLoop.RunFrames(2);
            Assert.False(Row(panel, "Brenna").transform.Find("GivePower").gameObject.activeSelf);
            // Dara's gift to us is pushed.
            Assert.True(Until(() => GlobalData.FriendManager.FriendGiveRationList.Any(g => g.id == 3)));
            Assert.True(UICamera.Click(Row(panel, "Corwin").transform.Find("GivePower").gameObject));
            Assert.True(Until(() => GlobalData.FriendManager.GetFriendById(10003).IsGive));

            // Brenna's gift is taken: it leaves the list, one take is used.
            FriendController.Instance.CG_FRIEND_RECEIVE_RATION(1, 0);
            Assert.True(Until(() => GlobalData.FriendManager.FriendGiveRationList.All(g => g.id != 1)));
            Assert.Equal(2, GlobalData.FriendManager.leftGetRationCount);
        }

        [Fact]
        public void AFriendIsChallengedAndAChallengeAnswered()
        {
            Start();
            int starts = 0;
            ProtocolAction onStart = p => starts++;
            // The counting listener is added straight to NetService and removed in finally, so it
            // cannot keep counting in later tests.
            NetService.Add(C2009_GC_FRIEND_PVP_START.CmdKey, onStart);
            try
            {
                FriendController.Instance.CG_FRIEND();
                Assert.True(Until(() => GlobalData.FriendManager.FriendList.Count == 3));

                // Corwin takes the challenge: he becomes the opponent.
                FriendController.Instance.CG_FRIEND_PVP(10003);
                Assert.True(Until(() => GlobalData.QualifyingMng.EnemyVo.PlayerName == "Corwin"));
                // The tooltip is read once the opponent is set, so the challenge reply has already
                // been handled.
                Assert.Equal(LS.StrWithCharp("qiecuotishi"), Tooltip());

                // Brenna's challenge is taken: the fight starts.
                FriendController.Instance.CG_FRIEND_PVP_AGREE(10002);
                Assert.True(Until(() => starts == 1));
            }
            finally
            {
                NetService.Remove(C2009_GC_FRIEND_PVP_START.CmdKey, onStart);
            }
        }

        /// <summary>
        /// The messages of a chat channel, as the panel lists them.
        /// </summary>
        static string[] Messages(ChannelType channel)
        {
            // Formats each entry as "RoleName: Msg", in the order the store keeps them.
            return GlobalData.Chatvo.GetMsgsByChannelType(channel).Select(m => m.RoleName + ": " + m.Msg).ToArray();
        }

        [Fact]
        public void WorldAndPrivateMessagesAreSentAnEmptyOneIsRefusedAndNoticesAndPhrasesArrive()
        {
            Start();
            // The chat drawer, as the big map builds it.
            ChatPanel chat = WindowLayer.Builder<ChatPanel>("UI/Chat/ChatPanel", WindowLayerDefinition.GENERIC_WINDOW);
            chat.Initialize();
            try
            {
                chat.Show(ChannelType.ChanenelWorld);
                UIInput input = chat.transform.Find("Input").GetComponent<UIInput>();
                GameObject send = chat.transform.Find("sendBtn").gameObject;

                // An empty input is refused with a tooltip and nothing is sent, which is why the
                // world channel later holds exactly two messages.
                Assert.True(UICamera.Click(send));
                Assert.Equal(LS.Str("chat_xiaoxiweikong"), Tooltip());

                input.value = "Who rides north?";
                Assert.True(UICamera.Click(send));
                Assert.True(Until(() => Messages(ChannelType.ChanenelWorld).Length == 2));
                Assert.Equal(new[] { "Aldric: Who rides north?", "Gideon: Well met, traveller!" }, Messages(ChannelType.ChanenelWorld));
                // A successful send clears the input.
                Assert.Equal("", input.value);

                // A whisper to Brenna.
                chat.SetPlayerData(10002, "Brenna");
                input.value = "Meet at the gate.";
                Assert.True(UICamera.Click(send));
                Assert.True(Until(() => Messages(ChannelType.ChannelPrivate).Length == 1));
                Assert.Equal("Brenna", GlobalData.Chatvo.GetMsgsByChannelType(ChannelType.ChannelPrivate).First.Value.ToRoleName);

                // The login's system notice lands in the system channel.
                NetService.Send(new C2001_CG_LOGIN_108 { playerId = 10001 });
                Assert.True(Until(() => GlobalData.Chatvo.GetSystemMsg().Count == 1));
                Assert.Equal("The gates of the capital open at dawn.", GlobalData.Chatvo.GetSystemMsg().First.Value.Msg);

                // A quick phrase goes to the world.
                ChatModel.Instance.CG_SEND_FAST_CHAT(1);
                // The phrase becomes the world channel's third message, after the two above.
                Assert.True(Until(() => Messages(ChannelType.ChanenelWorld).Length == 3));
                Assert.Contains("Greetings, everyone!", GlobalData.Chatvo.GetMsgsByChannelType(ChannelType.ChanenelWorld).Last.Value.Msg);
            }
            finally
            {
                chat.Dispose();
                // DestroyImmediate removes the panel now rather than at the end of the frame, so
                // the next test cannot find it.
                UnityEngine.Object.DestroyImmediate(chat.gameObject);
            }
        }

        [Fact]
        public void ASensitiveWordAfterAFalseStartOnItsFirstLetterIsMaskedInTheWorldChat()
        {
            Start();
            ChatPanel chat = WindowLayer.Builder<ChatPanel>("UI/Chat/ChatPanel", WindowLayerDefinition.GENERIC_WINDOW);
            chat.Initialize();
            // No world message in the last 15 s, as at the start of a session.
            ChatPanel.sendTime = -1;
            try
            {
                chat.Show(ChannelType.ChanenelWorld);
                // The "i" of "hi" is too far from the "d" of "idiot" to start the word.
                chat.transform.Find("Input").GetComponent<UIInput>().value = "hi idiot";
                Assert.True(UICamera.Click(chat.transform.Find("sendBtn").gameObject));
                Assert.True(Until(() => Messages(ChannelType.ChanenelWorld).Length > 0));
                // Each of the five letters of "idiot" becomes one asterisk; "hi" and the space are
                // kept.
                Assert.Equal("Aldric: hi *****", Messages(ChannelType.ChanenelWorld)[0]);
            }
            finally
            {
                // Restores the value set before the send.
                ChatPanel.sendTime = -1;
                chat.Dispose();
                UnityEngine.Object.DestroyImmediate(chat.gameObject);
            }
        }

        /// <summary>
        /// The server raises the friend cap to 60: a player with 50 friends still asks and accepts.
        /// </summary>
        [Fact]
        public void FriendsPastFiftyAreAskedAndAcceptedUnderARaisedCap()
        {
            // Fifty friends with ids 20000 to 20049, named F0 to F49, fill the old cap of 50
            // exactly.
            string friends = string.Join(",", Enumerable.Range(0, 50).Select(i =>
                "{ \"playerId\": " + (20000 + i) + ", \"playerName\": \"F" + i + "\", \"rankId\": 0, \"level\": 1, \"vipLevel\": 0, \"icon\": 1, \"onLineType\": 0, \"isGive\": 0 }"));
            JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
            // Only these two replies of the sample state are replaced; the rest stay as the file
            // has them.
            state["replies"]["C2009_GC_FRIEND"] = JsonNode.Parse("{ \"leftGiveCount\": 5, \"friendList\": [" + friends + "] }");
            state["replies"]["C2009_GC_FRIEND_UPPER_LIMIT"] = JsonNode.Parse("{ \"upperLimit\": 60 }");
            Start(state.ToJsonString());
            FriendController.Instance.CG_FRIEND();
            Assert.True(Until(() => GlobalData.FriendManager.FriendList.Count == 50 && GlobalData.FriendManager.MaxFriendNum == 60));

            // Accepting 10005 takes the player to 51 friends, past 50 but under the raised cap of
            // 60.
            FriendController.Instance.CG_FRIEND_ADD_AGREE(10005);
            Assert.True(Until(() => GlobalData.FriendManager.GetFriendById(10005) != null));
            int adds = 0;
            ProtocolAction onAdd = p => adds++;
            NetService.Add(C2009_GC_FRIEND_ADD.CmdKey, onAdd);
            try
            {
                FriendController.Instance.CG_FRIEND_ADD(10007);
                // One add reply shows the request for 10007 went out and was answered even with
                // more than 50 friends.
                Assert.True(Until(() => adds == 1));
            }
            finally
            {
                NetService.Remove(C2009_GC_FRIEND_ADD.CmdKey, onAdd);
            }
        }

        [Fact]
        public void AFriendIsNotAskedAgainAndARefusedRemovalKeepsTheFriend()
        {
            // An inline state with only these two replies; the removal's reply carries status
            // 1003, an error.
            Start(@"{ ""replies"": {
                ""C2009_GC_FRIEND"": { ""leftGiveCount"": 5, ""friendList"": [
                  { ""playerId"": 10002, ""playerName"": ""Brenna"", ""rankId"": 0, ""level"": 15, ""vipLevel"": 1, ""icon"": 2, ""onLineType"": 0, ""isGive"": 0 } ] },
                ""C2009_GC_FRIEND_REMOVE"": { ""status"": 1003 } } }");
            int adds = 0;
            ProtocolAction onAdd = p => adds++;
            NetService.Add(C2009_GC_FRIEND_ADD.CmdKey, onAdd);
            try
            {
                FriendController.Instance.CG_FRIEND();
                Assert.True(Until(() => GlobalData.FriendManager.FriendList.Count == 1));

                // Brenna is a friend already: no request goes, the player is told.
                FriendController.Instance.CG_FRIEND_ADD(10002);
                // The refusal is local, so the tooltip is already set when this line runs, with no
                // wait.
                Assert.Equal(LS.Str("file_cs_GameLabelConstant_45"), Tooltip());

                // The server refuses the removal: its error shows, Brenna stays.
                FriendController.Instance.CG_FRIEND_REMOVE(10002);
                // The server's error text for the removal replaces the earlier tooltip, so waiting
                // for it also waits for the reply.
                Assert.True(Until(() => Tooltip() == "That player is not on your friend list."));
                // No add reply was counted, which shows the request for 10002 was never sent.
                Assert.Equal(0, adds);
                Assert.NotNull(GlobalData.FriendManager.GetFriendById(10002));
            }
            finally
            {
                NetService.Remove(C2009_GC_FRIEND_ADD.CmdKey, onAdd);
            }
        }
    }
}
