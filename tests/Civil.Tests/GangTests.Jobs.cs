using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using GameServer;
using Net.Package;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The gang jobs through GangController and NetService against the server stand-in on loopback
    /// with the sample state: membership, the hall, level-up and shop, mercenaries and the guild
    /// war.
    /// </summary>
    public partial class GangJobsTests
    {
        /// <summary>
        /// Static, so the one-time setup in Connect is shared by every test of this class in the
        /// process.
        /// </summary>
        static bool ready;

        static StandIn Connect(string stateJson = null)
        {
            StandIn server = StandInLink.Start(stateJson);
            StandInLink.Wire();
            if (!ready)
            {
                // Only the first Connect loads the tables and initializes GangController, so its
                // handlers are not registered a second time.
                ready = true;
                Tables.LoadAll();
                GangController.Instance.Init();
            }
            // A fresh store on every connect, so no guild, members or war state from an earlier
            // test is seen.
            GlobalData.GangDataMng = new GangDataManager();
            GlobalData.GangDataMng.Initialize();
            // The tooltip layer, as ApplicationGlobal.EnterGameBefore builds it: the replies' handlers
            // show their tooltips on it.
            ApplicationGlobal.tooltip = WindowLayer.Builder<TooltipPanel>("UI/Tooltip/TooltipPanel", WindowLayerDefinition.TOOLTIP);
            ApplicationGlobal.tooltip.Initialize();
            // Connects last, so the store and the tooltip layer exist before any reply can be
            // handled.
            NetService.Connect("127.0.0.1", server.Game.Port);
            return server;
        }

        /// <summary>
        /// The sample state for a player in a guild: the server follows the guild request's list
        /// answer with the guild itself (the sample player has none), with the replies given
        /// besides.
        /// </summary>
        static string InAGang(string replies = null)
        {
            JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
            state["follow"]["C2035_CG_GET_GANG_1001"] = new JsonArray("C2035_GC_GET_GANG");
            if (replies != null)
            {
                // ToList copies the pairs first, so the loop does not walk the parsed object while
                // it reads from it.
                foreach (var reply in JsonNode.Parse(replies).AsObject().ToList())
                {
                    // A JsonNode can have only one parent, so the value is cloned before it goes
                    // into the other tree. A key that is already there is overwritten, as the
                    // create test's status 3501 overwrites the sample's create reply.
                    state["replies"][reply.Key] = reply.Value.DeepClone();
                }
            }
            return state.ToJsonString();
        }

        static void Disconnect(StandIn server)
        {
            StandInLink.Disconnect(server);
            // Destroy is deferred by Unity, and the field is cleared at once so the next Connect
            // builds its own layer.
            UnityEngine.Object.Destroy(ApplicationGlobal.tooltip.gameObject);
            ApplicationGlobal.tooltip = null;
        }

        /// <summary>
        /// Whether the event is broadcast (within five seconds) after the action.
        /// </summary>
        static bool Hears(GangEvent gangEvent, Action action)
        {
            bool heard = false;
            Callback c = () => heard = true;
            // The listener is added before the action, so a broadcast raised at once while the
            // action runs is still caught.
            Messenger.AddListener(gangEvent.ToString(), c);
            action();
            // Returns false when the event has not come within five seconds of engine time.
            bool result = EngineLoop.Run(() => heard, 5);
            // Removed afterwards, so a later test's broadcast cannot set this test's flag.
            Messenger.RemoveListener(gangEvent.ToString(), c);
            return result;
        }

        static GangMemberVo Member(long id)
        {
            // Null when no such member is listed, as after a kick.
            return GlobalData.GangDataMng.GetMembers().FirstOrDefault(m => m.MemberId == id);
        }

        [Fact]
        public void MembershipTheGangItsMembersAPostAKickAndLeaving()
        {
            StandIn server = Connect(InAGang());
            try
            {
                // The list answer is followed by the guild itself through InAGang's follow rule,
                // and the guild's name and id 501 come from that reply.
                Assert.True(Hears(GangEvent.GET_GANG_RESPONSE, () => GangController.Instance.CG_GET_GANG()));
                Assert.Equal("Iron Oath", GlobalData.GangDataMng.GetGangInfo().Name);
                Assert.True(GlobalData.GangDataMng.IsMyGang(501));

                GangController.Instance.CG_GET_MEMBERS();
                // Members arrive asynchronously, so the test waits until all three sample members
                // are listed.
                Assert.True(EngineLoop.Run(() => GlobalData.GangDataMng.GetMembers().Count == 3, 15));
                Assert.True(Hears(GangEvent.POSITION_CHANGE_SUCCESS, () => GangController.Instance.CG_APPOINT(10003, (byte)GangJob.gjFuHuiZhang)));
                Assert.Equal((byte)GangJob.gjFuHuiZhang, Member(10003).MemberJob);
                Assert.True(Hears(GangEvent.KICK_MEMBER_SUCCESS, () => GangController.Instance.CG_KICK(10003)));
                // The kick reply removes the member from the store, not only from the view.
                Assert.Null(Member(10003));

                GangController.Instance.CG_GANG_EXIT();
                // The exit reply leaves the store with no guild.
                Assert.True(EngineLoop.Run(() => !GlobalData.GangDataMng.HasGang(), 15));
            }
            finally
            {
                Disconnect(server);
            }
        }

        /// <summary>
        /// The next login (GlobalData.ResetPlayer disposes the store) starts with no guild.
        /// </summary>
        [Fact]
        public void AGuildIsGoneAfterTheStoreIsDisposed()
        {
            StandIn server = Connect(InAGang());
            try
            {
                Assert.True(Hears(GangEvent.GET_GANG_RESPONSE, () => GangController.Instance.CG_GET_GANG()));
                Assert.True(GlobalData.GangDataMng.HasGang());
                // Dispose is called on the same store instance, and HasGang on that instance then
                // reports no guild.
                GlobalData.GangDataMng.Dispose();
                Assert.False(GlobalData.GangDataMng.HasGang());
            }
            finally
            {
                Disconnect(server);
            }
        }

        [Fact]
        public void CreatingAGangFetchesItButNotWhenTheNameIsTaken()
        {
            StandIn server = Connect(InAGang());
            try
            {
                Assert.True(Hears(GangEvent.GET_GANG_RESPONSE, () => GangController.Instance.CG_CREATE_GANG("Iron Oath", 2)));
            }
            finally
            {
                Disconnect(server);
            }
            server = Connect(InAGang("{ \"C2035_GC_CREATE_GANG\": { \"status\": 3501 } }"));
            try
            {
                // A refused create sends no guild request, so no GET_GANG_RESPONSE is heard within
                // the five seconds.
                Assert.False(Hears(GangEvent.GET_GANG_RESPONSE, () => GangController.Instance.CG_CREATE_GANG("Iron Oath", 2)));
                // The refusal's status is shown as this text on the tooltip layer's error tooltip.
                Assert.Equal("That guild name is already taken.", ApplicationGlobal.tooltip.transform.Find("ErrorMessageTooltip/Background/Label").GetComponent<UILabel>().text);
            }
            finally
            {
                Disconnect(server);
            }
        }

        [Fact]
        public void HallNoticeAndWorship()
        {
            // The plain sample state, in which the player has no guild.
            StandIn server = Connect();
            try
            {
                Assert.True(Hears(GangEvent.GangSetSuccessd, () => GangController.Instance.CG_SET_INFO(3, "Hold the ford.")));

                GangController.Instance.CG_GET_MEMBERS();
                Assert.True(EngineLoop.Run(() => GlobalData.GangDataMng.GetMembers().Count == 3, 15));
                GangController.Instance.GC_WORSHIP(10002, 1);
                // The wait checks the guild's remaining worship count, and the line after it
                // checks the worshipped member's count.
                Assert.True(EngineLoop.Run(() => GlobalData.GangDataMng.GetGangInfo().LeftWorshipCount == 1, 15));
                Assert.Equal(1, Member(10002).leftWorshipCount);
            }
            finally
            {
                Disconnect(server);
            }
        }

        [Fact]
        public void LevelUpAndBuyFromTheShop()
        {
            // The level-up asks for the hall again, and the stateless stand-in's hall holds the
            // sample's level 2; on a slow machine both replies are handled in one frame. The hall is
            // refused here, so the level read is the level-up reply's own.
            StandIn server = Connect(InAGang("{ \"C2035_GC_GET_GANG_HALL\": { \"status\": 1 } }"));
            try
            {
                // Held once and read again later, which works because the replies update this
                // object in place.
                GangMyVo gang = GlobalData.GangDataMng.GetGangInfo();
                GangController.Instance.CG_GET_GANG_LEVEL_INFO();
                Assert.True(EngineLoop.Run(() => gang.Level == 2 && gang.TotalContribute == 1200, 15));
                GangController.Instance.CG_GANG_LEVEL_UP();
                Assert.True(EngineLoop.Run(() => gang.Level == 3, 15));
                // The level-up reply sets both values: level 3, and the contribution down from
                // 1200 to 200.
                Assert.Equal(200, gang.TotalContribute);

                GangController.Instance.CG_GET_SHOP();
                // The shop reply gives 640 coins, and buying item 1 leaves 540, so the item cost
                // 100.
                Assert.True(EngineLoop.Run(() => gang.GangCoin == 640, 15));
                GangController.Instance.CG_GANG_BUY(1);
                Assert.True(EngineLoop.Run(() => gang.GangCoin == 540, 15));
            }
            finally
            {
                Disconnect(server);
            }
        }

        [Fact]
        public void LendACardAndRentOne()
        {
            StandIn server = Connect();
            try
            {
                Assert.True(Hears(GangEvent.UPDATE_SOLDIER, () => GangController.Instance.CG_GANG_HOLD_MERCENARY(1, 1001)));
                // The hold reply puts card model 1001 into the player's mercenary slot 1.
                Assert.Equal(1001, GlobalData.GangDataMng.GetGangMyMercenaryDictionary[1].CardModelId);
                Assert.True(Hears(GangEvent.GC_GANG_RENT_MERCENARY_ACTION, () => GangController.Instance.CG_GANG_RENT_MERCENARY(7)));
            }
            finally
            {
                Disconnect(server);
            }
        }

        [Fact]
        public void TheGangWarsState()
        {
            StandIn server = Connect();
            try
            {
                C2062_GC_GET_GANG_WAR_STATE state = null;
                // A typed listener keeps the pushed message itself, so its fields can be checked
                // after the wait.
                Callback<C2062_GC_GET_GANG_WAR_STATE> c = s => state = s;
                Messenger.AddListener(GangEvent.GangWarState.ToString(), c);
                GangController.Instance.CG_GET_GANG_WAR_STATE();
                Assert.True(EngineLoop.Run(() => state != null, 15));
                Messenger.RemoveListener(GangEvent.GangWarState.ToString(), c);
                // The sample's war state, read through the GangWarBattleState enum, and the guild
                // is marked as applied.
                Assert.Equal(GangWarBattleState.Zhandou, (GangWarBattleState)state.state);
                Assert.Equal(1, state.isApply);
            }
            finally
            {
                Disconnect(server);
            }
        }

        [Fact]
        public void TheLeaderMayDefendAPointTheGuildHasJustTaken()
        {
            StandIn server = Connect();
            GameObject view = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("UI/Gang/GangWar/GangWarPanel"));
            try
            {
                // Guild 501 and the leader's job are set on the store directly, with no server
                // request.
                GlobalData.GangDataMng.gangId = 501;
                GlobalData.GangDataMng.GetGangInfo().Job = (byte)GangJob.gjHuiZhang;
                GangWarMap map = view.GetComponentInChildren<GangWarMap>(true);
                map.SetGangWar(null);
                // Point 1 is held by the player's own guild with one member on it.
                map.SetListData(new[] { new listGangWarPoint { point = 1, gangId = 501, gangMemberCount = 1 } });
                // The map shows the defend button on that point.
                Assert.True(map.PointList[0].transform.Find("Top/defend").gameObject.activeSelf);
            }
            finally
            {
                UnityEngine.Object.Destroy(view);
                Disconnect(server);
            }
        }

        [Fact]
        public void TheFigureSetsOffAlongTheRouteOverHeldPoints()
        {
            StandIn server = Connect();
            GameObject view = null;
            try
            {
                view = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("UI/Gang/GangWar/GangWarPanel"));
                GangWarMap map = view.GetComponentInChildren<GangWarMap>(true);
                map.SetGangWar(null);
                GlobalData.GangDataMng.gangId = 501;
                // Only point 1 is held by guild 501, and points 2 and 3 belong to no guild.
                map.SetListData(new[] { new listGangWarPoint { point = 1, gangId = 501 }, new listGangWarPoint { point = 2 }, new listGangWarPoint { point = 3 } });
                // The south gate lies beside the own spawn point; the east tower beside nothing held.
                Assert.True(map.isShowAttackBtn(3));
                Assert.False(map.isShowAttackBtn(5));

                // Bound for the keep (4) from the spawn point (0): by the north gate (2), which the
                // guild holds; the server's answer lets the figure go.
                GangWarCharacterInfo info = GlobalData.GangDataMng.gangWarInfo.characterInfo;
                // The figure stands idle at spawn point 0, which is also its fuhuodian, with point
                // 4 as its destination.
                info.fuhuodian = 0;
                info.curLoc = 0;
                info.state = GangWarMoveState.Idle;
                info.desPoint = 4;
                // The first update finds the route over the held points and stores its first step
                // in nextLoc, then asks the server whether the figure may move.
                map.SelfCharacterUpdate();
                Assert.Equal(2, info.nextLoc);
                // agreeMove is set by the server's answer, which arrives on a later frame.
                Assert.True(EngineLoop.Run(() => info.agreeMove, 15));
                // The second update sees the agreement and changes the state from Idle to Moving.
                map.SelfCharacterUpdate();
                Assert.Equal(GangWarMoveState.Moving, info.state);
            }
            finally
            {
                // The view is null if Instantiate failed, so the destroy is guarded.
                if (view != null)
                {
                    UnityEngine.Object.Destroy(view);
                }
                Disconnect(server);
            }
        }
    }
}
