/*
 * Exercises the client network layer. A login and a heartbeat run through NetService against a
 * StandIn server, and a connection is dropped and restored. A raw TcpListener feeds frames the
 * client cannot read, and FrameSplitor cuts a byte stream into frames. Every packet type then
 * makes a round trip through Resolver or its own Read. Networked tests add handlers before
 * connecting, remove them in finally and log out, so the next test starts unconnected. Fill gives
 * each field a distinct value from a running seed, and Diff walks both objects to name the first
 * field that differs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using GameServer;
using Net.Package;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    public class NetTests
    {
        [Fact]
        public void LoginOverTheWire()
        {
            using (StandIn server = StandInLink.Start())
            {
                StandInLink.Wire();
                // One delegate gathers every reply in arrival order, so positions in got show the
                // order the server answered.
                List<object> got = new List<object>();
                ProtocolAction onReply = got.Add;
                NetService.Add(C2001_GC_PLATFORM_AUTH.CmdKey, onReply);
                NetService.Add(C2001_GC_PLAYER.CmdKey, onReply);
                // The login reply is heard through Messenger's protocol listener, not NetService,
                // and still lands in the same list.
                Messenger.AddListenerProtocol(C2001_GC_LOGIN.CmdKey.ToString(), onReply);
                try
                {
                    NetService.Connect("127.0.0.1", server.Game.Port);
                    NetService.Send(new C2001_CG_PLATFORM_AUTH_200 { platform = 1, auth_key = "key", serverId = 1 });
                    // Authentication is answered with two packets: the auth reply, then the
                    // player.
                    Assert.True(EngineLoop.Run(() => got.Count == 2, 15));
                    C2001_GC_PLAYER role = Assert.IsType<C2001_GC_PLAYER>(got[1]);
                    Assert.IsType<C2001_GC_PLATFORM_AUTH>(got[0]);

                    // The login request uses the playerId taken from the player reply.
                    NetService.Send(new C2001_CG_LOGIN_108 { playerId = role.playerId });
                    Assert.True(EngineLoop.Run(() => got.Count == 3, 15));
                    C2001_GC_LOGIN login = Assert.IsType<C2001_GC_LOGIN>(got[2]);
                    Assert.Equal(10001, login.playerId);
                    Assert.Equal("Aldric", login.playerName);
                    Assert.Equal(880, login.gold);
                }
                finally
                {
                    NetService.Remove(C2001_GC_PLATFORM_AUTH.CmdKey, onReply);
                    NetService.Remove(C2001_GC_PLAYER.CmdKey, onReply);
                    Messenger.RemoveListenerProtocol(C2001_GC_LOGIN.CmdKey.ToString(), onReply);
                    NetClient.Instance.LogOut();
                }
            }
        }

        [Fact]
        public void HeartbeatEveryThreeSecondsSetsTheServerTime()
        {
            // If no common table is loaded, a one-row table with id 401 is built through
            // LoadTable.
            if (!DATA.IsConfigLoaded("common"))
            {
                LoadTable("common", 401, new CommonData { id = 401, __val = "360" });
            }
            LSTransfer.lsGet = LS.Str;
            using (StandIn server = StandInLink.Start())
            {
                StandInLink.Wire();
                HeartModel.Instance.Init();
                List<float> beats = new List<float>();
                ProtocolAction onBeat = o => beats.Add(Time.time);
                NetService.Add(C2001_GC_CONN_HEART.CmdKey, onBeat);
                try
                {
                    NetService.Connect("127.0.0.1", server.Game.Port);
                    // The first frame after a pause jumps game time (up to Time.maximumDeltaTime):
                    // take it before the heartbeat's round trip is timed in game time.
                    EngineLoop.Step();
                    // The time is taken just before Start, so the server time set by the first
                    // beat must lie between it and the time after that beat arrived.
                    long before = Packets.Now();
                    HeartModel.Instance.Start();
                    Assert.True(EngineLoop.Run(() => beats.Count == 1, 15));
                    Assert.InRange(TimeManager.Instance.ServerTimeNow, before, Packets.Now());

                    // At most 50 steps of 0.1 game seconds, 5 seconds in all, each with a 10 ms
                    // sleep so the reply can come over the socket.
                    for (int i = 0; i < 50 && beats.Count < 2; i++)
                    {
                        EngineLoop.Step(0.1f);
                        Thread.Sleep(10);
                    }
                    Assert.Equal(2, beats.Count);
                    // Both times are game time from Time.time; the 2.9 to 3.5 range leaves room
                    // for a step of 0.1 on either side of the three-second beat.
                    Assert.InRange(beats[1] - beats[0], 2.9f, 3.5f);
                }
                finally
                {
                    HeartModel.Instance.Stop();
                    NetService.Remove(C2001_GC_CONN_HEART.CmdKey, onBeat);
                    NetClient.Instance.LogOut();
                }
            }
        }

        /// <summary>
        /// Writes a one-row table as "map", 0, the row id, then the row's own fields, and loads it
        /// under the given name. The GUID file name keeps runs apart, and the file is deleted once
        /// loaded.
        /// </summary>
        static void LoadTable(string name, int id, DataBase row)
        {
            WriteData wd = new WriteData();
            wd.Write("map");
            wd.Write(0);
            wd.Write(id);
            row.Write(wd);
            string path = Path.Combine(Path.GetTempPath(), "net_" + Guid.NewGuid().ToString("N") + ".dat");
            File.WriteAllBytes(path, wd.GetData());
            DATA.LoadConfigData(name, path);
            File.Delete(path);
        }

        [Fact]
        public void DroppedConnectionIsSeenAndTheNextLinkRecovers()
        {
            // Counters caught by the callbacks record how many times each event was raised.
            int drops = 0, recoveries = 0;
            Callback onDrop = () => drops++;
            Callback onRecover = () => recoveries++;
            Messenger.AddListener(NetEvent.CommunicationDisconnect, onDrop);
            Messenger.AddListener(NetEvent.CommunicationRecover, onRecover);
            try
            {
                StandInLink.Wire();
                using (StandIn server = StandInLink.Start())
                {
                    NetService.Connect("127.0.0.1", server.Game.Port);
                    EngineLoop.RunFrames(5);
                    // The game listener is stopped under a live connection, which raises exactly
                    // one disconnect.
                    server.Game.Stop();
                    Assert.True(EngineLoop.Run(() => drops == 1, 15));
                }
                using (StandIn server = StandInLink.Start())
                {
                    // Connecting to a new server after the drop raises the recover event.
                    NetService.Connect("127.0.0.1", server.Game.Port);
                    Assert.True(EngineLoop.Run(() => recoveries == 1, 15));
                    NetClient.Instance.LogOut();
                    EngineLoop.RunFrames(3);
                }
                // The logout and the second server's disposal raise no further disconnect.
                Assert.Equal(1, drops);
            }
            finally
            {
                Messenger.RemoveListener(NetEvent.CommunicationDisconnect, onDrop);
                Messenger.RemoveListener(NetEvent.CommunicationRecover, onRecover);
            }
        }

        /// <summary>
        /// A packet of an unknown id and one too short for its fields are dropped; the packet after
        /// them still arrives.
        /// </summary>
        [Fact]
        public void UnreadablePacketsAreDropped()
        {
            // Port 0 lets the system choose a free loopback port, read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            StandInLink.Wire();
            List<object> got = new List<object>();
            ProtocolAction onReply = got.Add;
            NetService.Add(C2001_GC_PLAYER.CmdKey, onReply);
            try
            {
                NetService.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                using (Socket s = listener.AcceptSocket())
                {
                    FrameSplitor frames = new FrameSplitor();
                    byte[] player = Encode(new C2001_GC_PLAYER { playerId = 5, playerName = "Bo" });
                    byte[] unknown = Encode(new C2001_GC_PLAYER());
                    // The packet id is the first two bytes of the encoded packet, so writing 9999
                    // there makes an id no packet has.
                    BitConverter.GetBytes((short)9999).CopyTo(unknown, 0);
                    // Cutting the last three bytes leaves a frame too short for its fields.
                    byte[] cut = new byte[player.Length - 3];
                    Array.Copy(player, cut, cut.Length);
                    s.Send(frames.Pack(unknown));
                    s.Send(frames.Pack(cut));
                    s.Send(frames.Pack(player));
                    Assert.True(EngineLoop.Run(() => got.Count == 1, 15));
                    // A few more frames run so that anything arriving late would still reach got
                    // before Assert.Single.
                    EngineLoop.RunFrames(3);
                    Assert.Single(got);
                    Assert.Equal("Bo", ((C2001_GC_PLAYER)got[0]).playerName);
                }
            }
            finally
            {
                NetService.Remove(C2001_GC_PLAYER.CmdKey, onReply);
                NetClient.Instance.LogOut();
                listener.Stop();
            }
        }

        [Fact]
        public void FramesAreCutFromTheStreamWhereverTheReadsFall()
        {
            FrameSplitor sender = new FrameSplitor(), receiver = new FrameSplitor();
            byte[] a = sender.Pack(Encode(new C2001_GC_PLAYER { playerName = "A" }));
            byte[] b = sender.Pack(Encode(new C2001_GC_PLATFORM_AUTH { sessionKey = 9 }));
            byte[] both = new byte[a.Length + b.Length];
            a.CopyTo(both, 0);
            b.CopyTo(both, a.Length);

            // Two frames in one buffer come out as two frames.
            List<byte[]> two = receiver.Split(both, 0, both.Length);
            Assert.Equal(2, two.Count);
            int id;
            Assert.Equal("A", ((C2001_GC_PLAYER)Resolver.Decode(two[0], out id)).playerName);
            Assert.Equal(9, ((C2001_GC_PLATFORM_AUTH)Resolver.Decode(two[1], out id)).sessionKey);

            // Frame a is fed in pieces: bytes 0 to 2, then 3 to 7, then 8 to the end. The first
            // two calls return nothing while the receiver holds the partial bytes, and the last
            // piece completes exactly one frame.
            Assert.Empty(receiver.Split(a, 0, 3));
            Assert.Empty(receiver.Split(a, 3, 5));
            List<byte[]> one = receiver.Split(a, 8, a.Length - 8);
            Assert.Equal("A", ((C2001_GC_PLAYER)Resolver.Decode(Assert.Single(one), out id)).playerName);
        }

        static byte[] Encode(ProtocolBase packet)
        {
            // Only the packet body is written; the frame around it is added by FrameSplitor.Pack.
            WriteNetPacket wnp = new WriteNetPacket();
            packet.Write(wnp);
            return wnp.GetData();
        }

        /// <summary>
        /// Every reply ProtocolFactory knows goes through Resolver, every request through its own
        /// Read: each value written comes back, under the packet's id.
        /// </summary>
        [Fact]
        public void EveryPacketReadsBackWhatItWrites()
        {
            List<string> faults = new List<string>();
            int replies = 0, requests = 0;
            foreach (Type t in typeof(ProtocolBase).Assembly.GetTypes().Where(IsPacket))
            {
                FieldInfo cmdKey = t.GetField("CmdKey", BindingFlags.Public | BindingFlags.Static);
                // A type counts as a reply only when ProtocolFactory, given its CmdKey, creates an
                // instance of that exact type.
                bool known = cmdKey != null && ProtocolFactory.CreateProtocol((int)cmdKey.GetValue(null))?.GetType() == t;
                bool request = t.Name.Contains("_CG_");
                if (!known && !request) continue;
                // The seed restarts for each packet, so values begin again from 1.
                int seed = 1;
                ProtocolBase sent = (ProtocolBase)Fill(t, ref seed);
                try
                {
                    int id;
                    byte[] bytes = Resolver.Encode(sent, out id);
                    object back;
                    if (known)
                    {
                        replies++;
                        int key = (int)cmdKey.GetValue(null);
                        back = Resolver.Decode(bytes, out id);
                        // The decoded id must match the type's CmdKey as well as the field values.
                        if (id != key) faults.Add(t.Name + ": id " + id + " for " + key);
                    }
                    else
                    {
                        requests++;
                        ReadNetPacket rnp = new ReadNetPacket();
                        rnp.SetBuffer(bytes);
                        // Requests are not created by ProtocolFactory, so each is read back
                        // through a new instance's own Read.
                        back = Activator.CreateInstance(t);
                        ((ProtocolBase)back).Read(rnp);
                    }
                    string diff = Diff(sent, back, t.Name);
                    if (diff != null) faults.Add(diff);
                }
                catch (Exception e)
                {
                    // An exception is recorded and the loop goes on, so one broken packet does not
                    // hide faults in others.
                    faults.Add(t.Name + ": " + e.GetType().Name + " " + e.Message);
                }
            }
            // The message reports how many replies and requests were checked, along with every
            // fault.
            Assert.True(faults.Count == 0, replies + " replies, " + requests + " requests; faults:\n" + string.Join("\n", faults));
        }

        static bool IsPacket(Type t)
        {
            // Only concrete ProtocolBase types with a parameterless constructor can be made by
            // Fill and Activator.
            return typeof(ProtocolBase).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null;
        }

        static object Fill(Type t, ref int seed)
        {
            // Each call takes the next seed, even for an object or array. A packet takes 1, so a
            // first int field gets 2007 and a following string "v3é".
            int n = seed++;
            // Byte and short values wrap but stay from 1 upward, so none is zero.
            if (t == typeof(byte)) return (byte)(n % 250 + 1);
            if (t == typeof(short)) return (short)(n % 30000 + 1);
            if (t == typeof(int)) return n * 1000 + 7;
            if (t == typeof(long)) return n * 10000000000L + 3;
            if (t == typeof(float)) return n + 0.5f;
            if (t == typeof(double)) return n + 0.25;
            // The non-ASCII character checks that strings survive encoding.
            if (t == typeof(string)) return "v" + n + "é";
            if (t.IsArray)
            {
                // Arrays get two elements, each filled from the running seed.
                Array a = Array.CreateInstance(t.GetElementType(), 2);
                for (int i = 0; i < 2; i++) a.SetValue(Fill(t.GetElementType(), ref seed), i);
                return a;
            }
            object o = Activator.CreateInstance(t);
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Only settable, non-indexed properties are filled, the same set Diff compares.
                if (p.CanWrite && p.GetIndexParameters().Length == 0) p.SetValue(o, Fill(p.PropertyType, ref seed));
            }
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!f.IsInitOnly) f.SetValue(o, Fill(f.FieldType, ref seed));
            }
            return o;
        }

        static string Diff(object a, object b, string path)
        {
            // Two nulls match; one null against a value is a difference.
            if (a == null || b == null) return a == b ? null : path + ": " + a + " / " + b;
            Type t = a.GetType();
            if (t != b.GetType()) return path + ": type " + b.GetType().Name;
            // Primitives and strings compare by Equals, so a float must come back bit-for-bit
            // equal to the one written.
            if (t.IsPrimitive || t == typeof(string)) return a.Equals(b) ? null : path + ": " + a + " / " + b;
            if (t.IsArray)
            {
                Array x = (Array)a, y = (Array)b;
                // Arrays differ first by length, then at the first element that differs, with its
                // index in the path, such as "X.list[1].id".
                if (x.Length != y.Length) return path + ": length " + x.Length + " / " + y.Length;
                for (int i = 0; i < x.Length; i++)
                {
                    string d = Diff(x.GetValue(i), y.GetValue(i), path + "[" + i + "]");
                    if (d != null) return d;
                }
                return null;
            }
            // Properties and fields are walked in the same way as Fill, so only what Fill set is
            // compared, and the first difference ends the walk.
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                string d = Diff(p.GetValue(a), p.GetValue(b), path + "." + p.Name);
                if (d != null) return d;
            }
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (f.IsInitOnly) continue;
                string d = Diff(f.GetValue(a), f.GetValue(b), path + "." + f.Name);
                if (d != null) return d;
            }
            return null;
        }
    }
}
