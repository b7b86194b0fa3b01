using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GameServer;
using Net.Package;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The gang part: the guild's member list from the server stand-in and the pushes that change
    /// it, and the guild war map over the shipped tables (its roads, the route the figure walks over
    /// the points its guild holds, the head counts it moves). The jobs through GangController wait
    /// on the core and stand in GangTests.Jobs.cs.pending.
    /// </summary>
    public class GangTests
    {
        static void LoadTables()
        {
            Tables.LoadAll("gang_*.dat");
        }

        static GangMemberVo Member(GangMyVo gang, long id)
        {
            return gang.Members.FirstOrDefault(m => m.MemberId == id);
        }

        /// <summary>
        /// The route DijstraFind finds from one map point to another over the points given (the
        /// spawn point and the points held, as the figure's idle state builds it): the points
        /// passed through, or null when none joins them.
        /// </summary>
        static List<int> Route(GangWarMapInfo.MapInfo map, int[] points, int from, int to)
        {
            DijstraFind.Graphic graphic = new DijstraFind.Graphic { vert_num = points.Length, edges = new int[points.Length][] };
            for (int i = 0; i < points.Length; i++)
            {
                graphic.edges[i] = new int[points.Length];
                for (int j = 0; j < points.Length; j++)
                {
                    graphic.edges[i][j] = map.edges[points[i], points[j]];
                }
            }
            List<int> path;
            if (!DijstraFind.FindPath(graphic, Array.IndexOf(points, from), Array.IndexOf(points, to), out path))
            {
                return null;
            }
            return path.Select(i => points[i]).ToList();
        }

        [Fact]
        public void MembersFromTheServerThenThePushesChangeThem()
        {
            StandInLink.Wire();
            LoadTables();
            C2035_GC_GET_MEMBERS reply = null;
            ProtocolAction heard = p => reply = (C2035_GC_GET_MEMBERS)p;
            NetService.Add(C2035_GC_GET_MEMBERS.CmdKey, heard);
            StandIn server = StandInLink.Start();
            try
            {
                NetService.Connect("127.0.0.1", server.Game.Port);
                NetService.Send(new C2035_CG_GET_MEMBERS_1057());
                Assert.True(EngineLoop.Run(() => reply != null, 15));
            }
            finally
            {
                NetService.Remove(C2035_GC_GET_MEMBERS.CmdKey, heard);
                StandInLink.Disconnect(server);
            }

            GangMyVo gang = new GangMyVo();
            gang.SetMembers(reply);
            Assert.Equal(new[] { "Aldric", "Brenna", "Corwin" }, gang.Members.Select(m => m.MemberName));
            Assert.Equal(30, gang.MaxNum);
            Assert.False(Member(gang, 10002).MemberIsOnLine);

            // A job pushed for another member changes theirs alone; for this player, its own too.
            gang.Job = (byte)GangJob.gjHuiZhang;
            gang.SetGangJob(new C2035_GC_PUSH_JOB { playerId = 10003, job = (byte)GangJob.gjFuHuiZhang }, 10001);
            Assert.Equal((byte)GangJob.gjFuHuiZhang, Member(gang, 10003).MemberJob);
            Assert.Equal((byte)GangJob.gjHuiZhang, gang.Job);
            gang.SetGangJob(new C2035_GC_PUSH_JOB { playerId = 10001, job = (byte)GangJob.gjHuiYuan, leaderName = "Brenna", leaderLevel = 15 }, 10001);
            Assert.Equal((byte)GangJob.gjHuiYuan, gang.Job);
            Assert.Equal("Brenna", gang.ChairmanName);

            // A join pushed twice lists the member once; a kick drops one; the head count follows.
            C2035_GC_PUSH_NEW_MEMBER join = new C2035_GC_PUSH_NEW_MEMBER { playerId = 10004, name = "Dara", isOnline = 1 };
            gang.AddGangMember(join);
            gang.AddGangMember(join);
            Assert.Equal(4, gang.CurrentNum);
            gang.DelGangMember(new C2035_GC_PUSH_KICK { playerId = 10002 });
            Assert.Null(Member(gang, 10002));
            Assert.Equal(3, gang.CurrentNum);
        }

        [Fact]
        public void TheWarMapsRoadsAndTheRouteOverHeldPoints()
        {
            LoadTables();
            GangWarMapInfo.MapInfo map = GangWarMapInfo.ParseMapInfo();
            Assert.Equal(7, map.points.Count);
            Assert.Equal(290, map.edges[2, 4]);
            Assert.Equal(290, map.edges[4, 2]);
            Assert.Equal(int.MaxValue, map.edges[0, 1]);
            Assert.Equal(new[] { -125, 100 }, new[] { map.throughPointDic[2004][0].x, map.throughPointDic[2004][0].y });

            // From the own spawn point (0) to the east tower (5): by the north gate, the shorter road.
            Assert.Equal(new List<int> { 2, 4 }, Route(map, new[] { 0, 2, 3, 4, 5 }, 0, 5));
            // Holding only the south gate and the keep, the figure goes by the south gate.
            Assert.Equal(new List<int> { 3, 4 }, Route(map, new[] { 0, 3, 4, 5 }, 0, 5));
            // Holding nothing between, there is no way.
            Assert.Null(Route(map, new[] { 0, 5 }, 0, 5));
        }

        [Fact]
        public void HeadCountsFollowTheFigureButNotOnSpawnPoints()
        {
            GangWarSyncInfo info = new GangWarSyncInfo
            {
                gangWarPointList = new[] { new listGangWarPoint { point = 1, gangMemberCount = 1 }, new listGangWarPoint { point = 2 } }
            };
            info.AddOne(2);
            info.AddOne(0);
            info.AddOne(1);
            info.MinusOne(3);
            Assert.Equal(2, info.gangWarPointList[0].gangMemberCount);
            Assert.Equal(0, info.gangWarPointList[1].gangMemberCount);
        }
    }
}
