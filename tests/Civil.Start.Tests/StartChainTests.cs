// The start to the big map: Launcher and Game as start/ makes them, against the server stand-in.
// It runs in a test program of its own, as the game runs in its own process.
using System;
using System.IO;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    public class StartChainTests
    {
        [Fact]
        public void TheStartReachesTheBigMapWithThePlayersData()
        {
            string data = Path.Combine(Path.GetTempPath(), "civil-chain-" + Guid.NewGuid().ToString("N"));
            Settings settings = new Settings
            {
                Port = 0, HttpPort = 0,
                FilesFolder = Path.Combine(AppContext.BaseDirectory, "StreamingAssets"),
                StateFile = Path.Combine(AppContext.BaseDirectory, "state.json"),
            };
            using (StandIn server = new StandIn(settings))
            {
                Environment.SetEnvironmentVariable("CIVIL_SDK_URL", server.Sdk.Url + "gamenew.php");
                Environment.SetEnvironmentVariable("CIVIL_SDK_USER", "player1");
                Environment.SetEnvironmentVariable("CIVIL_DATA", data);

                new GameObject("Launcher").AddComponent<Launcher>();
                new GameObject("Game").AddComponent<Game>();

                // The four stages pass and the login scene shows the stand-in's server.
                Assert.True(EngineLoop.Run(() => GameObject.Find("Button_Enter") != null && GlobalData.LoginVo.ServersList.Count > 0, 30));
                Assert.True(UICamera.Click(GameObject.Find("Button_Enter")));

                // The login on the game server, then the big map's main screen with the player's
                // name and currencies, the initial requests answered and the heartbeat running.
                Assert.True(EngineLoop.Run(() => ApplicationGlobal.gameController.GetSceneInstance() is BigMapInstance
                    && GameObject.Find("playerNameLabel") != null && GlobalData.CitySystemVo.CurrentCity != 0, 30));
                int beats = 0;
                ProtocolAction beat = reply => beats++;
                NetService.Add(C2001_GC_CONN_HEART.CmdKey, beat);
                EngineLoop.RunFor(4);
                NetService.Remove(C2001_GC_CONN_HEART.CmdKey, beat);
                Assert.True(beats > 0);
                Assert.True(SDKClass.Instance.IsSdkLoginSuccess);
                Assert.False(string.IsNullOrEmpty(GlobalData.PlayerVo.playerName));
                Assert.Equal(GlobalData.PlayerVo.playerName, GameObject.Find("playerNameLabel").GetComponent<UILabel>().text);
                Assert.Equal(GlobalData.PlayerVo.gold.ToString(), GameObject.Find("labelGold").GetComponent<UILabel>().text);
                Assert.Equal(GlobalData.PlayerVo.diamond.ToString(), GameObject.Find("labelDiamond").GetComponent<UILabel>().text);
            }
        }
    }
}
