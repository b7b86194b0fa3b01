// The main story mission's way to its place: the main screen's mission button on the
// big map, entered as the start enters it, against the server stand-in on loopback.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Civil.Data.Conq;
using Civil.Data.Mission;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    public class MissionGotoTests : IDisposable
    {
        static bool modelsReady;
        StandIn server;
        BigMapInstance map;

        /// <summary>
        /// What the start does for these jobs before the big map (the tables, the stores, the
        /// models' replies, the global panels), then the big map as the game controller enters it.
        /// The test has no SDK sign-in, so the entry ends with a logout; the stand-in is linked
        /// after it, and the cities and missions asked for as the login asks for them.
        /// </summary>
        void EnterBigMap(string state)
        {
            StandInLink.Wire();
            if (!modelsReady)
            {
                Tables.LoadAll();
                MissionModel.Instance.Init();
                CitySystemDataModel.Instance.init();
                if (ApplicationGlobal.loadingAlert == null)
                {
                    ApplicationGlobal.Initialize();
                }
                ApplicationGlobal.EnterGameBefore();
                // The bindings the main screen's script (the activity button's) runs on.
                Scripts.Bind();
                modelsReady = true;
            }
            // As a new login does (GlobalData.ResetPlayer), for the stores the map reads.
            GlobalData.MissionDataMng = new MissionDataManager();
            GlobalData.MissionDataMng.Initialize();
            GlobalData.DailyMissionMng = new DailyMissionManager();
            GlobalData.DailyMissionMng.Initialize();
            GlobalData.GrowMissionMng = new GrowMissionManager();
            GlobalData.GrowMissionMng.Initialize();
            GlobalData.CitySystemVo = new CitySystemVo();
            GlobalData.CitySystemVo.Initialize();
            GlobalData.QualifyingMng = new QualifyingData();
            GlobalData.QualifyingMng.Initialize();
            GlobalData.ItemDataMng = new ItemDataManager();
            GlobalData.ItemDataMng.Initialize();
            GlobalData.Chatvo = new ChatVO();
            GlobalData.Chatvo.Initialize();
            ApplicationGlobal.gameController.sceneDefinition = SceneDefinition.sdBigMap;
            using (Heard entered = new Heard("initBigmapFinish"))
            {
                map = BigMapInstance.CreateInstance(ApplicationGlobal.gameController);
                Assert.True(EngineLoop.Run(() => entered.Count == 1, 15));
                EngineLoop.RunFrames(2);
            }

            server = StandInLink.Start(state);
            NetService.Connect("127.0.0.1", server.Game.Port);
            using (Heard got = new Heard(CitySystemModuleEvent.GC_GET_CITY))
            {
                CitySystemDataModel.Instance.CG_GET_CITY();
                MissionModel.Instance.CG_GET_MISSIONS();
                Assert.True(EngineLoop.Run(() => got.Count == 1 && GlobalData.MissionDataMng.GCMissionVo != null, 15));
            }
        }

        /// <summary>
        /// The sample state with the player on Brenmoor (2), Caldera (3) open but its docks not
        /// taken, and the main mission 110001, placed at Caldera, in place of 110000.
        /// </summary>
        static string MissionAtCaldera()
        {
            JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
            JsonNode city = state["replies"]["C3036_GC_GET_CITY"];
            city["currentCity"] = 2;
            city["cityDungeonList"].AsArray().RemoveAt(5);
            state["replies"]["C2013_GC_GET_MISSIONS"]["missionList"][0]["missionId"] = 110001;
            state["replies"]["C2013_GC_MISSION_UPDATE"]["missionList"][0]["missionId"] = 110001;
            return state.ToJsonString();
        }

        public void Dispose()
        {
            if (map != null)
            {
                map.ExitScene();
                map.DestoryScene();
                map.Dispose();
                UnityEngine.Object.Destroy(map.gameObject);
                // The city panel the map built on the pop-up layer, which DestoryScene leaves.
                GameObjectUtility.ClearChildGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.POPUP), false);
            }
            WindowStack.Instance.DestoryAll();
            EngineLoop.Step(0.1f);
            NetClient.Instance.LogOut();
            server?.Dispose();
            // The function list the map read, which a logout clears.
            GlobalData.FunctionOpenVO.Dispose();
        }

        [Fact]
        public void MainStoryButtonMarchesToTheMissionsCityAndOpensItsTalkThenTheCity()
        {
            EnterBigMap(MissionAtCaldera());
            Assert.Equal(2, GlobalData.CitySystemVo.CurrentCity);
            Assert.False(WindowStack.Instance.IsWindowExist(WindowResId.GeneralDialoguePanel));

            // The role marches for Caldera; there the mission's talk opens.
            Assert.True(UICamera.Click(GameObject.Find("CurrentMissionButton")));
            Assert.Equal("Caldera", map.mainUIPanel.mainUIProperty.lblTarget.text);
            GeneralDialoguePanel talk = null;
            Assert.True(EngineLoop.Run(() => (talk = WindowStack.Instance.GetWindow(WindowResId.GeneralDialoguePanel) as GeneralDialoguePanel) != null, 30));
            Assert.Equal(3, GlobalData.CitySystemVo.CurrentCity);

            // Past its last line the talk is reported, and the map opens the mission's city.
            for (int line = 0; line < 3; line++)
            {
                EngineLoop.RunFor(0.5f);
                Assert.True(UICamera.Click(talk.transform.Find("DialogMask").gameObject));
            }
            GameObject cityPanel = null;
            Assert.True(EngineLoop.Run(() => (cityPanel = GameObject.Find("Panel_City(Clone)")) != null && cityPanel.activeInHierarchy, 15));
            Transform caldera = map.sceneCityPanel.GetComponentsInChildren<SceneCityEntity>().Single(c => c.citySystemItemVo.Id == 3).transform;
            Vector3 at = cityPanel.transform.Find("Sprite_Background").position;
            Assert.Equal(caldera.position.x, at.x, 3);
            Assert.Equal(caldera.position.y, at.y, 3);
        }

        [Fact]
        public void MainStoryButtonOfAMissionWithNoPlaceLeavesTheMapAsItIs()
        {
            // The sample's main mission (110000) has no place (where 0).
            EnterBigMap(null);
            Assert.True(UICamera.Click(GameObject.Find("CurrentMissionButton")));
            EngineLoop.RunFor(1);
            Assert.False(map.sceneRolePanel.MainRole.IsMoving);
            Assert.Equal(3, GlobalData.CitySystemVo.CurrentCity);
            Assert.Equal("Caldera", map.mainUIPanel.mainUIProperty.lblTarget.text);
        }
    }
}
