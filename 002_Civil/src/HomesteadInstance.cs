/*
 * Sets up the homestead scene. Initialize creates a HomesteadLoader that loads the scene asset,
 * loads the scene additively and then runs EnterScene. EnterScene applies the scene's fog settings
 * and builds the house UI, house manager, money display and effect panel one frame apart, then
 * calls AfterEnterScene. DestoryScene frees the scene asset, finds the created objects by their
 * names, destroys them and unloads the scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class HomesteadInstance : SceneInstance
{
    public SceneEffectPanel sceneEffectPanel;
    public HouseMoney houseMoney;
    public HouseUIModule houseUI;
    private TimerTask loadTask;
    private string sceneName;

    /// <summary>
    /// Finds or adds a child "HomesteadInstance" under the game controller and initializes it, so
    /// the loader is already running when the instance is returned.
    /// </summary>
    public static HomesteadInstance CreateInstance(GameController gameController)
    {
        HomesteadInstance warInstance = GameObjectUtility.FindAndAddChild<HomesteadInstance>(
            string.Empty, gameController.gameObject, "HomesteadInstance");
        warInstance.Initialize();
        return warInstance;
    }

    public override void Initialize()
    {
        // The scene name is fixed and must be set before the loader is created, because it is
        // passed to the loader and used again to unload the scene.
        sceneName = "DGYZ_JiaYuan01"; 
        sceneLoader = HomesteadLoader.CreateInstance(this, sceneName);
    }

    public override IEnumerator EnterScene()
    {
        // Reuses the war scene's fog setup, so fog and ambient colour come from the
        // sceneLightSetting row whose name matches this scene.
        WarInstance.SetFogData(sceneName);
        yield return new WaitForEndOfFrame();
      

        //城池家园
        houseUI = WindowLayer.Builder<HouseUIModule>("UI/House/HouseUIModule", WindowLayerDefinition.GENERIC_WINDOW);
        // Renamed because DestoryScene finds this object by the exact name "HouseUIModule".
        houseUI.gameObject.name = "HouseUIModule";
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.GENERIC_WINDOW), houseUI.gameObject);
        houseUI.Initialize();
        yield return new WaitForEndOfFrame();

        //家园管理器
       
        GameObject go =ResourceLoader.Instantiate("UI/House/HouseManager");
        // Named "HouseManager" so DestoryScene can find it by name; it is not stored in a field.
        go.name = "HouseManager";
        yield return new WaitForEndOfFrame();

        // Looked up under the house UI at "TopRight/HouseMoney", so this has to run after houseUI
        // is built.
        houseMoney = GameObjectUtility.FindAndAdd<HouseMoney>("TopRight/HouseMoney", houseUI.gameObject);
        houseMoney.Initialize();
        yield return new WaitForEndOfFrame();

        //在场景中激活的一些特效
        sceneEffectPanel = WindowLayer.Builder<SceneEffectPanel>("UI/BigMap/SceneEffectPanel", WindowLayerDefinition.GENERIC_WINDOW);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_EFFECT), sceneEffectPanel.gameObject);
        // Marks the shared effect panel as owned by the homestead scene rather than the big map.
        sceneEffectPanel.instanceHomestead = this;
        sceneEffectPanel.Initialize();
        yield return new WaitForEndOfFrame();
        AfterEnterScene();
    }

    public override void DestoryScene()
    {
        base.DestoryScene();
        // Frees the loaded asset for this scene before the scene's objects are destroyed and the
        // scene is unloaded.
        SingletonMono<AssetLoader>.Instance.ClearAsset(sceneName, true);
        if(sceneEffectPanel != null)
        {
            GameObjectUtility.DestoryGameObject(sceneEffectPanel.gameObject);
        }
        GameObject houseManger = GameObjectUtility.Find("HouseManager");
        if(houseManger != null)
        {
            GameObjectUtility.DestoryGameObject(houseManger);
        }
        GameObject houseUIModule = GameObjectUtility.Find("HouseUIModule");
        if (houseUIModule != null)
        {
            GameObjectUtility.DestoryGameObject(houseUIModule);
        }
        GameObject scenMap = GameObjectUtility.Find("SceneMap");
        GameObjectUtility.DestoryGameObject(scenMap);
        // Unloads the scene that HomesteadLoader loaded additively.
        UnityEngine.SceneManagement.SceneManager.UnloadScene(sceneName);
    }
}
