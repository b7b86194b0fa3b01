using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using GameServer;
using UnityEngine;

namespace Civil.Tests
{
    /// <summary>
    /// The tests' link to the server stand-in on loopback, made as the game makes it.
    /// </summary>
    static class StandInLink
    {
        /// <summary>
        /// What Launcher.Awake does for the network: NetService's calls go to NetClient.
        /// </summary>
        public static void Wire()
        {
            NetService.SendFun = NetClient.SendData;
            NetService.AddListenFun = NetClient.Add;
            NetService.RemoveListenFun = NetClient.Remove;
            NetService.ConnectFun = NetClient.Connect;
            SingletonMono<NetClient>.GetInstance();
        }

        /// <summary>
        /// The stand-in with the sample state, or with a state of the test's own (its file is gone
        /// once the stand-in has read it), on a free port or the given one.
        /// </summary>
        public static StandIn Start(string stateJson = null, int port = 0)
        {
            if (stateJson == null)
            {
                return new StandIn(new Settings { Port = port, HttpPort = 0, StateFile = Path.Combine(AppContext.BaseDirectory, "state.json") });
            }
            string file = Path.GetTempFileName();
            File.WriteAllText(file, stateJson);
            try
            {
                return new StandIn(new Settings { Port = port, HttpPort = 0, StateFile = file });
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Runs what registers handlers as the login does (a model's Init, a store's Initialize)
        /// and gives back what takes the NetService handlers and Messenger listeners it added away
        /// again, so that a test leaves them as it found them.
        /// </summary>
        public static IDisposable Registered(Action init)
        {
            List<KeyValuePair<object, Delegate>> before = Listeners();
            init();
            List<KeyValuePair<object, Delegate>> added = Listeners();
            foreach (KeyValuePair<object, Delegate> old in before)
            {
                added.Remove(old);
            }
            return new Undo(() =>
            {
                foreach (KeyValuePair<object, Delegate> a in added)
                {
                    if (a.Key is int key) NetService.Remove(key, (ProtocolAction)a.Value);
                    else if (Messenger.eventTable.TryGetValue((string)a.Key, out List<Delegate> list)) list.Remove(a.Value);
                }
            });
        }

        /// <summary>
        /// The NetService handlers (by cmd key) and Messenger listeners (by name) now registered.
        /// </summary>
        public static List<KeyValuePair<object, Delegate>> Listeners()
        {
            var handlers = (Dictionary<int, List<ProtocolAction>>)typeof(NetClient).GetField("listeners", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return handlers.SelectMany(h => h.Value.Select(d => new KeyValuePair<object, Delegate>(h.Key, d)))
                .Concat(Messenger.eventTable.SelectMany(e => e.Value.Select(d => new KeyValuePair<object, Delegate>(e.Key, d)))).ToList();
        }

        sealed class Undo : IDisposable
        {
            readonly Action undo;
            public Undo(Action undo) { this.undo = undo; }
            public void Dispose() { undo(); }
        }

        /// <summary>
        /// Leaves the stand-in on purpose and stops it.
        /// </summary>
        public static void Disconnect(StandIn server)
        {
            NetClient.Instance.LogOut();
            EngineLoop.RunFrames(2);
            server.Dispose();
        }
    }
}
