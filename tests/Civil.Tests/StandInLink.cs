using System;
using System.IO;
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
