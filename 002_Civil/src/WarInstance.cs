/*
 * Runs the battle scene. CreateInstance stores the scene name and load type, and Initialize passes
 * them to a WarSceneLoader that later starts EnterScene. EnterScene clears leftover windows, adds
 * the battle managers as components on this object, builds the battle UI and guide panels, applies
 * the scene's fog from the sceneLightSetting table and then calls AfterEnterScene. ExitScene
 * clears battle data, and DestoryScene frees the scene asset, destroys the named scene objects and
 * panels, and unloads the scene. SetFogData is static and also used by the homestead scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class WarInstance : SceneInstance
{
    public MainUIBattlePanel mainUIBattlePanel;
    public EffectManager effectManager;
    public OperateInputManager operateInputManager;
    public DragAndDropManager dragAndDropManager;
    public SceneManager sceneManager;

    public BattleGuidePanel battleGuidePanel;
    private string sceneName;
    private LoadType loadType;
    
    public static WarInstance CreateInstance(GameController gameController, string _sceneName, LoadType _loadType)
    {
        WarInstance warInstance = GameObjectUtility.FindAndAddChild<WarInstance>(
            string.Empty, gameController.gameObject, "WarInstance");
        // Both values are stored before Initialize, which hands them to the loader.
        warInstance.sceneName = _sceneName;
        warInstance.loadType = _loadType;
        warInstance.Initialize();
        return warInstance;
    }

    public override void Initialize()
    {
        sceneLoader = WarSceneLoader.CreateInstance(this, sceneName, loadType);
    }

    public override IEnumerator EnterScene()
    {
        // Every stacked window and the generic and battle-entry layers are cleared first so no map
        // UI stays over the battle.
        WindowStack.Instance.DestoryAll();
        LayerHolder.ClearLayerObject(WindowLayerDefinition.GENERIC_WINDOW);
        LayerHolder.ClearLayerObject(WindowLayerDefinition.BATTLE_ENCTER_MAIN_UI);
        yield return new WaitForEndOfFrame();


        SingletonMono<UIPriorityManager>.Instance.StartWork();
        //常规战斗特效
        effectManager = gameObject.AddComponent<EffectManager>();
        //单兵操作管理器
        operateInputManager = gameObject.AddComponent<OperateInputManager>();
        //战场管理器（进战斗前处理数据等操作）
        sceneManager = gameObject.AddComponent<SceneManager>();
        // The field type here is the project's own SceneManager declared outside any namespace,
        // which wins over the imported Unity type; that is why Unity's scene manager is written
        // fully qualified when unloading.
        sceneManager.warInstance = this;

        //卡牌拖拽管理器
        dragAndDropManager = gameObject.AddComponent<DragAndDropManager>();


        
        //UI模型界面
        mainUIBattlePanel = WindowLayer.Builder<MainUIBattlePanel>("UI/Battle/MainUIBattlePanel", WindowLayerDefinition.BIGMAP_MAIN_UI);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_MAIN_UI), mainUIBattlePanel.gameObject);
        mainUIBattlePanel.Initialize();

        //引导层
        battleGuidePanel = WindowLayer.Builder<BattleGuidePanel>("UI/Battle/BattleGuidePanel", WindowLayerDefinition.UI_GAURD);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.UI_GAURD), battleGuidePanel.gameObject);
        battleGuidePanel.Initialize();
        yield return new WaitForEndOfFrame();


        // Fog is set after the UI is built and just before AfterEnterScene.
        SetFogData(sceneName);
        yield return new WaitForEndOfFrame();
        AfterEnterScene();
    }

    /// <summary>
    /// Looks up the first sceneLightSetting row whose name equals the given scene and whose isOpen
    /// is 1, and applies its fog and ambient settings. Fog is switched on only when such a row is
    /// found; otherwise RenderSettings.fog is set to false and the other render settings keep their
    /// previous values.
    /// </summary>
    public static void SetFogData(string sceneFogName)
    {
        bool isNew = false;
        Dictionary<int, object> sceneLightSettingList = (Dictionary<int, object>)DATA.GetItemsByFilename("sceneLightSetting");
        foreach (var item in sceneLightSettingList)
        {
            SceneLightSettingData data = item.Value as SceneLightSettingData;
            if (sceneFogName.Equals(data.name) && data.isOpen == 1)
            {
                isNew = true;
                // Colours are stored as comma-separated integers; int.Parse throws on a
                // non-numeric part, which stops the method before the fog flag is set.
                string[] fogColor = data.fogColor.Split(',');
                string[] ambientColor = data.ambientColor.Split(',');
                List<int> fogColorList = new List<int>();
                List<int> ambientColorList = new List<int>();
                for (int i = 0; i < fogColor.Length; i++)
                {
                    fogColorList.Add(int.Parse(fogColor[i]));
                }
                for (int i = 0; i < ambientColor.Length; i++)
                {
                    ambientColorList.Add(int.Parse(ambientColor[i]));
                }

                // For example "255,128,0,255" gives Color(1, 0.502, 0, 1).
                RenderSettings.fogColor = RechargeColor(fogColorList);
                RenderSettings.fogMode = GetFogMode(data.fogMode);
                // The invariant culture is passed so a dot decimal separator is read the same way
                // on any device locale.
                RenderSettings.fogStartDistance = Convert.ToSingle(data.fogStar, System.Globalization.CultureInfo.InvariantCulture);
                RenderSettings.fogEndDistance = Convert.ToSingle(data.fogEnd, System.Globalization.CultureInfo.InvariantCulture);
                RenderSettings.ambientSkyColor = RechargeColor(ambientColorList);
                break;
            }
        }
        RenderSettings.fog = isNew;
    }

    /// <summary>
    /// Turns four 0 to 255 integers into a Color by dividing each by 255, taking them in order as
    /// the r, g, b and a channels. Any list that does not have exactly four entries gives white
    /// instead.
    /// </summary>
    private static Color RechargeColor(List<int> argb)
    {
        if (argb.Count != 4)
        {
            return Color.white;
        }
        return new Color(argb[0] / 255f, argb[1] / 255f, argb[2] / 255f, argb[3] / 255f);
    }
    /// <summary>
    /// Maps table ids 1, 2 and 3 to Linear, Exponential and ExponentialSquared; any other id falls
    /// back to Linear.
    /// </summary>
    private static FogMode GetFogMode(int modeId)
    {
        switch (modeId)
        {
            case 1:
                return FogMode.Linear;
            case 2:
                return FogMode.Exponential;
            case 3:
                return FogMode.ExponentialSquared;
        }
        return FogMode.Linear;
    }

    public override void ExitScene()
    {
        base.ExitScene();
        // Battle data is cleared after the base exit step runs.
        GlobalData.ClearBattleData();
    }

    public override void DestoryScene()
    {
        base.DestoryScene();

        // The asset is cleared through WarSceneLoader's path for this scene name.
        SingletonMono<AssetLoader>.Instance.ClearAsset(WarSceneLoader.GetScenePath(sceneName), true);

        // Scene objects are found by these exact names; any name not found is skipped.
        string[] objectName = new string[] { "BattleEffect", "BattleTroop", "SceneMap", "SceneEffect"};
        for (int i = 0; i < objectName.Length; i++)
        {
            DestorySceneObjetByName(objectName[i]);
        }
        
        if (mainUIBattlePanel != null)
        {
            GameObjectUtility.DestoryGameObject(mainUIBattlePanel.gameObject);
        }
        if(battleGuidePanel != null)
        {
            GameObjectUtility.DestoryGameObject(battleGuidePanel.gameObject);
            // Only the guide panel field is reset to null, so a repeated call will not destroy it
            // again.
            battleGuidePanel = null;
        }
        UnityEngine.SceneManagement.SceneManager.UnloadScene(sceneName);
    }

    /// <summary>
    /// Destroys the object found by name only when the lookup returns one, so a missing object is
    /// not an error.
    /// </summary>
    private void DestorySceneObjetByName(string name)
    {
        GameObject effectObject = GameObjectUtility.Find(name, null, false); 
        if (effectObject != null)
        {
            GameObjectUtility.DestoryGameObject(effectObject);
        }
    }
}
