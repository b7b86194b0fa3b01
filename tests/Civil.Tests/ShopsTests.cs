using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.drateza.service.protocol.csproto;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The shops part: the resource exchanges' requests and the replies the exchange panel listens
    /// for, through NetService against the server stand-in on loopback with the sample state. The
    /// models and screens that wait on the core are tested in ShopsTests.*.cs.pending.
    /// </summary>
    public class ShopsTests
    {
        /// <summary>
        /// What Launcher.Awake does for the network.
        /// </summary>
        static StandIn Connect()
        {
            StandInLink.Wire();
            StandIn server = StandInLink.Start();
            NetService.Connect("127.0.0.1", server.Game.Port);
            return server;
        }

        /// <summary>
        /// Sends a request and returns the reply heard under the event name the exchange panel
        /// listens on (MessageType's key), or null.
        /// </summary>
        static object Exchange(Net.Package.ProtocolBase request, int key)
        {
            object heard = null;
            ProtocolAction listener = p => heard = p;
            Messenger.AddListenerProtocol(key.ToString(), listener);
            try
            {
                NetService.Send(request);
                EngineLoop.Run(() => heard != null, 5);
                return heard;
            }
            finally
            {
                Messenger.RemoveListenerProtocol(key.ToString(), listener);
            }
        }

        [Fact]
        public void FarmlandAndJewelExchangesAnswerUnderThePanelsKeys()
        {
            StandIn server = Connect();
            try
            {
                var farmSystem = Exchange(new C2056_CG_CONVERT_FARMLAND_SYSTEM_1001(), MessageType.CONVERT_FARMLAND_SYSTEM) as C2056_GC_CONVERT_FARMLAND_SYSTEM;
                Assert.NotNull(farmSystem);
                Assert.Equal(new[] { 1, 3 }, new[] { farmSystem.times, farmSystem.freeTimes });
                var farm = Exchange(new C2056_CG_CONVERT_FARMLAND_1003(), MessageType.GC_CONVERT_FARMLAND) as C2056_GC_CONVERT_FARMLAND;
                Assert.Equal(2, farm.outputList[0].modelId);

                var jewelSystem = Exchange(new C2057_CG_CONVERT_JEWEL_SYSTEM_1001(), MessageType.GC_CONVERT_JEWEL_SYSTEM) as C2057_GC_CONVERT_JEWEL_SYSTEM;
                Assert.Equal(new[] { 0, 2 }, new[] { jewelSystem.times, jewelSystem.freeTimes });
                var jewel = Exchange(new C2057_CG_CONVERT_JEWEL_1003(), MessageType.GC_CONVERT_JEWEL) as C2057_GC_CONVERT_JEWEL;
                Assert.Equal(new[] { 3, 6 }, new[] { jewel.outputList[0].modelId, jewel.outputList[1].modelId });
            }
            finally
            {
                StandInLink.Disconnect(server);
            }
        }

        /// <summary>
        /// A touch on the storekeeper shows another of his three lines; in turn each is shown,
        /// the last one too.
        /// </summary>
        [Fact]
        public void TheStorekeeperSaysEachOfHisLines()
        {
            StandIn server = Connect();
            Tables.Load("store_talk");
            GlobalData.StoresBaseVO = new StoreBaseVO();
            UnityEngine.Random.InitState(1);
            StorePanel store = (StorePanel)WindowStack.Instance.OpenWindow(WindowResId.StorePanel);
            try
            {
                GameObject storekeeper = store.transform.Find("StorerTex").gameObject;
                UILabel talk = store.transform.Find("TalkSp/TalkLbl").GetComponent<UILabel>();
                HashSet<string> said = new HashSet<string>();
                for (int i = 0; i < 10; i++)
                {
                    // The line shown stays three seconds before another can be asked for.
                    EngineLoop.Step(3.1f);
                    EngineLoop.Step(0.1f);
                    Assert.True(UICamera.Click(storekeeper));
                    said.Add(talk.text);
                }
                Assert.Equal(new[] { "Come back after the next delivery.", "Fine wares, fair prices.", "Looking for something rare?" }, said.OrderBy(t => t));
            }
            finally
            {
                WindowStack.Instance.DestoryAll();
                EngineLoop.Step(0.1f);
                StandInLink.Disconnect(server);
            }
        }
    }
}
