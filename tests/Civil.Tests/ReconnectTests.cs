// Reconnect after the link is lost outside a battle: the login's script (Game.lua) on
// the game's bindings hears NetClient's drop, shows ReConnectDialog, connects again and
// re-authenticates; the server stand-in is stopped and started again on the same port.
using System;
using System.Collections.Generic;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    public class ReconnectTests : IDisposable
    {
        const int SessionKey = 7001;

        StandIn server;
        int port;
        ScriptBehaviour game;
        readonly IDisposable script;
        readonly List<C2001_GC_CONN_REAUTH> reauths = new List<C2001_GC_CONN_REAUTH>();
        readonly ProtocolAction onReauth;
        int beats;
        readonly ProtocolAction onBeat;

        /// <summary>
        /// Where the start is once the player is in: the global panels, the bindings, the
        /// network wired, the server the login entered and the session key its sign-in gave
        /// (Game.lua keeps it in LoginVo.Session), the link up with the heartbeat running, and the
        /// login's script.
        /// </summary>
        public ReconnectTests()
        {
            StandInLink.Wire();
            if (ApplicationGlobal.reconnectDialog == null)
            {
                ApplicationGlobal.EnterGameBefore();
            }
            Scripts.Bind();
            ApplicationGlobal.gameController.sceneDefinition = SceneDefinition.sdBigMap;
            server = StandInLink.Start();
            port = server.Game.Port;
            GlobalData.LoginVo.SetServerData("[{\"status\":1,\"zonename\":\"Local\",\"zoneid\":1,\"ip\":\"127.0.0.1\",\"port\":" + port + "}]", "[]");
            GlobalData.LoginVo.LastServerId = 1;
            GlobalData.LoginVo.Session = SessionKey;

            onReauth = reply => reauths.Add((C2001_GC_CONN_REAUTH)reply);
            onBeat = reply => beats++;
            NetService.Add(C2001_GC_CONN_REAUTH.CmdKey, onReauth);
            NetService.Add(C2001_GC_CONN_HEART.CmdKey, onBeat);
            NetService.Connect("127.0.0.1", port);
            HeartModel.Instance.Init();
            HeartModel.Instance.Start();
            script = StandInLink.Registered(() => game = ScriptManager.Instance.GetScriptBehaviour("Game"));
            Assert.True(Until(() => beats > 0));
        }

        public void Dispose()
        {
            HeartModel.Instance.Stop();
            ApplicationGlobal.reconnectDialog.HideAll();
            Until(() => !Panel("Loading").activeSelf);
            // The script's handlers go with it (the game's Game script lives as long as the game).
            script.Dispose();
            UnityEngine.Object.Destroy(game.gameObject);
            NetService.Remove(C2001_GC_CONN_REAUTH.CmdKey, onReauth);
            NetService.Remove(C2001_GC_CONN_HEART.CmdKey, onBeat);
            NetClient.Instance.LogOut();
            EngineLoop.Step(0.1f);
            server.Dispose();
        }

        static GameObject Panel(string path)
        {
            return ApplicationGlobal.reconnectDialog.transform.Find(path).gameObject;
        }

        static bool Until(Func<bool> done)
        {
            return EngineLoop.Run(done, 30);
        }

        bool BackWithTheKey()
        {
            return reauths.Count > 0 && !Panel("Loading").activeSelf && !Panel("Conatiner").activeSelf;
        }

        [Fact]
        public void TheLinkLostComesBackWithTheSessionKeyAndTheHeartbeatGoesOn()
        {
            server.Dispose();
            Assert.True(Until(() => Panel("Loading").activeSelf));
            Assert.False(Panel("Conatiner").activeSelf);

            server = StandInLink.Start(null, port);
            Assert.True(Until(BackWithTheKey));
            Assert.Equal(0, reauths[0].status);
            Assert.Equal(SessionKey, reauths[0].sessionKey);
            Assert.Equal(SessionKey, GlobalData.LoginVo.Session);
            beats = 0;
            Assert.True(Until(() => beats > 0));
        }

        /// <summary>
        /// With the server still gone after the tries, the manual button shows; a click tries
        /// again.
        /// </summary>
        [Fact]
        public void AfterTheTriesTheButtonTriesAgain()
        {
            server.Dispose();
            Assert.True(Until(() => Panel("Conatiner").activeSelf && !Panel("Loading").activeSelf));

            // No try follows by itself, even with the server back.
            server = StandInLink.Start(null, port);
            EngineLoop.RunFor(4);
            Assert.Empty(reauths);
            Assert.True(Panel("Conatiner").activeSelf);
            Assert.True(UICamera.Click(Panel("Conatiner/ReConnectBtn")));
            Assert.True(Panel("Loading").activeSelf);
            Assert.True(Until(BackWithTheKey));
            Assert.Equal(SessionKey, reauths[0].sessionKey);
        }

        /// <summary>
        /// In a battle the battle's own handling (SceneManager) hears the drop; the panel stays
        /// hidden.
        /// </summary>
        [Fact]
        public void InABattleThePanelIsLeftToTheBattle()
        {
            ApplicationGlobal.gameController.sceneDefinition = SceneDefinition.sdBattle;
            using (Heard heard = new Heard(NetEvent.CommunicationDisconnect))
            {
                server.Dispose();
                Assert.True(Until(() => heard.Has(NetEvent.CommunicationDisconnect)));
            }
            EngineLoop.RunFrames(5);
            Assert.False(Panel("Loading").activeSelf);
            Assert.False(Panel("Conatiner").activeSelf);
            ApplicationGlobal.gameController.sceneDefinition = SceneDefinition.sdBigMap;
        }
    }
}
