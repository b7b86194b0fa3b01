// The homestead past its scene: the scene holds only what the engine scene would
// (SceneMap and its camera); the rest is the game's own code against the server stand-in.
using System;
using System.IO;
using System.Text.Json.Nodes;
using GameServer;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Civil.Tests
{
    public class HouseTests : IDisposable
    {
        const string SceneName = "DGYZ_JiaYuan01";
        static bool modelsReady;
        StandIn server;
        GameObject sceneCamera;

        /// <summary>
        /// What the start does before the big map for this job (tables, managers, the models'
        /// handlers, the network as Launcher wires it), then the stand-in with the sample state and
        /// this player's farm: two wheat seeds in the bag, plot 2 growing grapes, plant and harvest
        /// followed by the bag's updates.
        /// </summary>
        public HouseTests()
        {
            Tables.LoadAll();
            GlobalData.ConsumeDataMng = new ConsumDataManager();
            GlobalData.ConsumeDataMng.Initialize();
            GlobalData.OutputDataMng.Initialize();
            GlobalData.ItemDataMng.Initialize();
            GlobalData.HouseDataMng = new HouseDataManger();
            GlobalData.HouseDataMng.Initialize();
            GlobalData.HouseVO = new Civil.Data.House.HouseVO();
            GlobalData.HouseVO.Initialize();
            GlobalData.PlayerVo.Level = 4;
            StandInLink.Wire();
            // Launcher's UI root: NGUI's root and its event camera, which takes the screen's touches.
            Assert.NotNull(ApplicationGlobal.UIRoot);
            if (!modelsReady)
            {
                modelsReady = true;
                HouseModel.Instance.Init();
                BagDataModel.Instance.Init();
                StoreDataModel.Instance.Init();
                ApplicationGlobal.EnterGameBefore();
            }
            JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
            state["replies"]["C2023_GC_CONTAINER"] = JsonNode.Parse(@"{ ""backpackList"": [
                { ""itemId"": 2, ""itemModelId"": 20001, ""numb"": 5, ""quality"": 1, ""overTime"": 0, ""sword"": 0, ""attributeList"": [] },
                { ""itemId"": 401, ""itemModelId"": 30001, ""numb"": 2, ""quality"": 1, ""overTime"": 0, ""sword"": 0, ""attributeList"": [] } ] }");
            state["replies"]["C2047_GC_GET_FARM_INFO"] = JsonNode.Parse(@"{ ""openCount"": 3, ""plantList"": [
                { ""landIndex"": 2, ""seedId"": 30002, ""receiveCount"": 0, ""endTime"": ""$now+600000"" } ] }");
            state["replies"]["C2023_GC_UPDATE_ITEM_NUMB:seed"] = JsonNode.Parse(@"{ ""itemId"": 401, ""numb"": 1, ""source"": 0 }");
            state["replies"]["C2023_GC_UPDATE_ITEM_NUMB:harvest"] = JsonNode.Parse(@"{ ""itemId"": 2, ""numb"": 8, ""source"": 0 }");
            state["follow"]["C2047_CG_PLANT_SEED_1003"] = JsonNode.Parse(@"[ ""C2023_GC_UPDATE_ITEM_NUMB:seed"" ]");
            state["follow"]["C2047_CG_RECEIVE_PLANT_1005"] = JsonNode.Parse(@"[ ""C2023_GC_UPDATE_ITEM_NUMB:harvest"" ]");
            server = StandInLink.Start(state.ToJsonString());
            NetService.Connect("127.0.0.1", server.Game.Port);
            UnityEngine.SceneManagement.SceneManager.sceneLoaded += OnSceneLoaded;
        }

        /// <summary>
        /// The homestead scene's own objects: SceneMap, which HouseManager hangs the plots on, and
        /// the scene's main camera, above the plots (x 16 to 25.6, z 35 to 44.6) looking down on them.
        /// </summary>
        void OnSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            if (scene.name != SceneName)
            {
                return;
            }
            new GameObject("SceneMap");
            sceneCamera = new GameObject("Main Camera");
            sceneCamera.tag = "MainCamera";
            sceneCamera.AddComponent<Camera>();
            sceneCamera.transform.position = new Vector3(20.8f, 25f, 22f);
            sceneCamera.transform.LookAt(new Vector3(20.8f, 0f, 39.8f));
        }

        public void Dispose()
        {
            UnityEngine.SceneManagement.SceneManager.sceneLoaded -= OnSceneLoaded;
            // What GameController does when the homestead is left.
            SceneInstance home = ApplicationGlobal.gameController.GetSceneInstance() as SceneInstance;
            if (home != null)
            {
                home.ExitScene();
                home.DestoryScene();
                home.Dispose();
                UnityEngine.Object.Destroy(home.gameObject);
            }
            UnityEngine.Object.Destroy(sceneCamera);
            WindowStack.Instance.DestoryAll();
            EngineLoop.Step(0.1f);
            StandInLink.Disconnect(server);
        }

        static Transform Plot(int location)
        {
            return GameObject.Find("SceneMap").transform.Find(location.ToString());
        }

        /// <summary>
        /// A touch on the screen where the scene's camera shows the plot.
        /// </summary>
        static void Touch(int location)
        {
            UICamera.Tap(Camera.main.WorldToScreenPoint(Plot(location).position));
        }

        static bool Until(Func<bool> done)
        {
            return EngineLoop.Run(done, 15);
        }

        [Fact]
        public void TheHomesteadChoosesAPlotPlantsASeedAndHarvestsTheRipeCrop()
        {
            BagDataModel.Instance.CG_CONTAINER();
            Assert.True(Until(() => GlobalData.ItemDataMng.GetItems(8).Count == 1));
            ApplicationGlobal.gameController.EnterScene(SceneDefinition.sdHomestead);

            // The plots come from the farm info reply: three open, the second growing grapes.
            Assert.True(Until(() => GameObject.Find("SceneMap") != null && Plot(8) != null && Plot(1).Find("seed02(Clone)") != null));
            Assert.Equal(Civil.Data.House.HouseGroudState.Open, GlobalData.HouseVO.GetHouseGround(2).state);
            Assert.Equal(Civil.Data.House.HouseGroudState.UnOpen, GlobalData.HouseVO.GetHouseGround(3).state);
            HouseUIModule screen = GameObject.Find("HouseUIModule").GetComponent<HouseUIModule>();

            // A touch on the third plot chooses it: the marker moves there, the seed list shows.
            Touch(2);
            Assert.Equal(2, screen.CurLocSelected);
            Assert.NotNull(Plot(2).Find("jiayuan_1(Clone)"));
            Transform seeds = screen.transform.Find("Bottom/Houseseeds");
            Assert.True(seeds.gameObject.activeSelf);
            Transform wheat = seeds.Find("Grid/30001");
            Assert.Equal("Wheat Seed x2", wheat.GetComponentInChildren<UILabel>().text);

            // Planting: the reply names the plot and seed the request sent; the crop shows ripe.
            Assert.True(UICamera.Click(wheat.gameObject));
            Assert.True(Until(() => Plot(2).Find("mature01(Clone)") != null && GlobalData.ItemDataMng.GetItemById(401).numb == 1));
            Assert.Equal(30001, GlobalData.HouseVO.GetHouseGround(2).plantVO.plantId);
            Assert.True(screen.transform.Find("Bottom/PlantOperation").gameObject.activeSelf);

            // A touch on the ripe crop harvests it: the plot is empty again, the bag has the ore.
            Touch(2);
            Assert.True(Until(() => Plot(2).Find("mature01(Clone)") == null && GlobalData.ItemDataMng.GetItemById(2).numb == 8));
            Assert.Equal(Civil.Data.House.HouseGroudState.Open, GlobalData.HouseVO.GetHouseGround(2).state);

            // A locked plot above the player's level is not the player's to plant: no seed list,
            // its unlock panel shows the level it needs.
            Touch(5);
            Assert.Equal(5, screen.CurLocSelected);
            Assert.False(seeds.gameObject.activeSelf);
            UILabel title = screen.transform.Find("Bottom/StateInfo/LabelTitle").GetComponent<UILabel>();
            Assert.Equal(string.Format(LS.Str("homestead_openTip"), 6), title.text);
            Assert.Equal(Color.red, title.color);

        }
    }
}
