/*
 * Builds and tears down the big-map scene's UI. Initialize hands control to a BigMapLoader, which
 * preloads assets and then starts EnterScene as a coroutine. EnterScene creates each panel from a
 * prefab, attaches it under the root object of its window layer, gives most panels a
 * back-reference to this instance and initializes them, waiting for the end of the frame after
 * each one so the work is spread over several frames. The panels stay in public fields so
 * DestoryScene can destroy them later. The message listener added in Initialize is removed again
 * only by Dispose.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

[CustomLuaClass]
public class BigMapInstance : SceneInstance
{
    public BackgroundPanel backgroundPanel;
    public SceneCityPanel sceneCityPanel;
    public BigMapEnterRelic bigMapEnterRelic;
    public BigMapEnterBigSail bigMapEnterBigSail;
    public AutoRoleManager sceneRolePanel;
    public SceneTreasurePanel treasurePanel;
    public FogOfWarPanel fogOfWarPanel;
    public CityGroupPanel sceneCityGroupPanel;
    public MainUIPanel mainUIPanel;
    public SceneEffectPanel sceneEffectPanel;
    public CloudSplashPanel cloudSplashPanel;
    public GuidePanel guideNewControl;
    public MissionDialogueManager dialogueManager;
    public ChatPanel chatPanel;
    public ContestBattleTipsPanel contestBattleTipsPanel;
    
    /// <summary>
    /// Finds or adds a child object named "BigMapInstance" under the game controller, adds this
    /// component to it, and initializes it before returning, so callers always get an instance
    /// whose loader already exists.
    /// </summary>
    public static BigMapInstance CreateInstance(GameController gameController)
    {
        BigMapInstance bigMapInstance = GameObjectUtility.FindAndAddChild<BigMapInstance>(
            string.Empty, gameController.gameObject, "BigMapInstance");
        bigMapInstance.Initialize();
        return bigMapInstance;
    }

    public override void Initialize()
    {
        // The loader keeps this instance and, once its preload list finishes, starts EnterScene on
        // it, so this assignment is what eventually drives the scene build.
        base.sceneLoader = BigMapLoader.CreateInstance(this);
        // EnterScene itself never calls AfterEnterScene, unlike the war and homestead scenes; here
        // the base step runs each time the "bm_fog_of_war_first_time" message is broadcast.
        // Dispose must remove the same name and delegate or the listener stays registered.
        Messenger.AddListener("bm_fog_of_war_first_time", AfterEnterScene);
    }

    /// <summary>
    /// Panel order matters to anything that looks up a sibling panel during its own Initialize: a
    /// panel can only reach fields already assigned above it, because each later field is still
    /// null until its own block runs.
    /// </summary>
    public override IEnumerator EnterScene()
    {
        //主背景
        backgroundPanel = WindowLayer.Builder<BackgroundPanel>("UI/BigMap/BackgroundPanel", WindowLayerDefinition.BACKGROUND1);
        
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BACKGROUND1), backgroundPanel.gameObject);
        backgroundPanel.Initialize();
        // The background is pushed to z = 1000 in its parent's local space; the treasure panel
        // below is set to z = 500.
        backgroundPanel.transform.localPosition = new Vector3(0, 0, 1000);
        // Each WaitForEndOfFrame hands control back to Unity, so building one panel per frame
        // avoids a single long stall while entering the map.
        yield return new WaitForEndOfFrame();

        //古物点击动画
        bigMapEnterRelic = WindowLayer.Builder<BigMapEnterRelic>("UI/BigMap/SceneEnterRelicPanel", WindowLayerDefinition.BIGMAP_ENTER_AUTO_SAIL);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_ENTER_AUTO_SAIL), bigMapEnterRelic.gameObject);
        // The back-reference is set before Initialize so the panel can reach this instance during
        // its own setup.
        bigMapEnterRelic.instance = this;
        bigMapEnterRelic.Initialize();
        yield return new WaitForEndOfFrame();

        //进入大船按钮
        bigMapEnterBigSail = WindowLayer.Builder<BigMapEnterBigSail>("UI/BigMap/SceneEnterBigSailPanel", WindowLayerDefinition.BIGMAP_ENTER_BIGSAIL);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_ENTER_BIGSAIL), bigMapEnterBigSail.gameObject);
        bigMapEnterBigSail.instance = this;
        bigMapEnterBigSail.Initialize();
        yield return new WaitForEndOfFrame();

       
        //宝藏
        treasurePanel = WindowLayer.Builder<SceneTreasurePanel>("UI/BigMap/SceneTreasurePanel", WindowLayerDefinition.BIGMAP_UI);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_UI), treasurePanel.gameObject);
        treasurePanel.instance = this;
        treasurePanel.Initialize();
        treasurePanel.transform.localPosition = new Vector3(0, 0, 500);
        yield return new WaitForEndOfFrame();

        //角色
        sceneRolePanel = WindowLayer.Builder<AutoRoleManager>("UI/BigMap/SceneRolePanel", WindowLayerDefinition.BIGMAP_RANDOM_PERSON);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_RANDOM_PERSON), sceneRolePanel.gameObject);
        sceneRolePanel.instance = this;
        sceneRolePanel.Initialize();
        yield return new WaitForEndOfFrame();



        //魔法迷雾
        fogOfWarPanel = WindowLayer.Builder<FogOfWarPanel>("UI/BigMap/FogOfWarPanel", WindowLayerDefinition.BIGMAP_FOG_OF_WAR);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_FOG_OF_WAR), fogOfWarPanel.gameObject);
        fogOfWarPanel.instance = this;
        fogOfWarPanel.Initialize();
        yield return new WaitForEndOfFrame();



        //地图城池群
        sceneCityGroupPanel = WindowLayer.Builder<CityGroupPanel>("UI/BigMap/SceneCityGroupPanel", WindowLayerDefinition.BIGMAP_CITY_GROUP);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_CITY_GROUP), sceneCityGroupPanel.gameObject);
        sceneCityGroupPanel.instance = this;
        sceneCityGroupPanel.Initialize();
        yield return new WaitForEndOfFrame();



        //主UI界面
        mainUIPanel = WindowLayer.Builder<MainUIPanel>("UI/BigMap/MainUIPanel", WindowLayerDefinition.BIGMAP_MAIN_UI);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_MAIN_UI), mainUIPanel.gameObject);
        mainUIPanel.instance = this;
        mainUIPanel.Initialize();
        yield return new WaitForEndOfFrame();


        //在场景中激活的一些特效
        sceneEffectPanel = WindowLayer.Builder<SceneEffectPanel>("UI/BigMap/SceneEffectPanel", WindowLayerDefinition.BIGMAP_EFFECT);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_EFFECT), sceneEffectPanel.gameObject);
        // The effect panel is shared with the homestead scene and is told its owner through
        // instanceBigMap here; HomesteadInstance sets instanceHomestead instead.
        sceneEffectPanel.instanceBigMap = this;
        sceneEffectPanel.Initialize();
        yield return new WaitForEndOfFrame();

        //城池迷雾层
        cloudSplashPanel = WindowLayer.Builder<CloudSplashPanel>("UI/BigMap/CloudSplashPanel", WindowLayerDefinition.BIGMAP_EFFECT_TOP);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_EFFECT_TOP), cloudSplashPanel.gameObject);
        cloudSplashPanel.instance = this;
        cloudSplashPanel.Initialize();
        yield return new WaitForEndOfFrame();

        //显示城池的信息界面
        sceneCityPanel = WindowLayer.Builder<SceneCityPanel>("UI/BigMap/SceneCityPanel", WindowLayerDefinition.BIGMAP_CITYINFO_UI);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BIGMAP_CITYINFO_UI), sceneCityPanel.gameObject);
        sceneCityPanel.instance = this;
        sceneCityPanel.Initialize();
        yield return new WaitForEndOfFrame();

        //3v3战报 战斗后提示层
        contestBattleTipsPanel = WindowLayer.Builder<ContestBattleTipsPanel>("UI/Contest/ContestBattleTipsPanel", WindowLayerDefinition.BATTLE_REPORT_EFFECT_BG);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BATTLE_REPORT_EFFECT_BG), contestBattleTipsPanel.gameObject);
        contestBattleTipsPanel.Initialize();
        // Hidden straight after Initialize, so the 3v3 battle tips panel exists but starts out
        // invisible.
        contestBattleTipsPanel.gameObject.SetActive(false);
        yield return new WaitForEndOfFrame();

        //聊天窗口
        chatPanel = WindowLayer.Builder<ChatPanel>("UI/Chat/ChatPanel", WindowLayerDefinition.GENERIC_WINDOW);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.GENERIC_WINDOW), chatPanel.gameObject);
        // The chat panel is not destroyed by name in DestoryScene; it sits under the
        // GENERIC_WINDOW root, whose children DestoryScene clears.
        chatPanel.Initialize();
        yield return new WaitForEndOfFrame();


        //新手引导加载
        guideNewControl = WindowLayer.Builder<GuidePanel>("UI/Guide/GuidePanel", WindowLayerDefinition.UI_GAURD);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.UI_GAURD), guideNewControl.gameObject);
        guideNewControl.instance = this;
        guideNewControl.Initialize();
        yield return new WaitForEndOfFrame();

        //剧情对话
        GameObject dialogueObject = new GameObject("DialogueObject");
        // Unlike the other panels, the dialogue manager is built onto a new empty "DialogueObject"
        // rather than from a prefab path.
        dialogueManager = WindowLayer.Builder<MissionDialogueManager>(dialogueObject, WindowLayerDefinition.DIALOGUE);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.DIALOGUE), dialogueManager.gameObject);
        dialogueManager.instance = this;
        dialogueManager.Initialize();
        yield return new WaitForEndOfFrame();

        // A window remembered from the previous scene is reopened once and then cleared, so a
        // later entry to the map does not open it again.
        if (ApplicationGlobal.gameController.LastSceneWindow != null)
        {
            WindowStack.Instance.OpenWindow(ApplicationGlobal.gameController.LastSceneWindow);
            ApplicationGlobal.gameController.LastSceneWindow = null;
        }
        // Broadcast only after every panel above exists, so listeners can rely on all of the map's
        // panels being in place.
        Messenger.Broadcast("initBigmapFinish");
        Messenger.Broadcast("fo_need_check_function_open");

        yield return new WaitForEndOfFrame();
        // One more frame passes before the SDK login state is checked; if the SDK login has not
        // succeeded, the network client is logged out.
        if (!SDKClass.Instance.IsSdkLoginSuccess)
        {
            //LogOut sdk半截状态 客户端登出
            NetClient.Instance.LogOut();
        }        
    }

    /// <summary>
    /// Clears the generic-window and loading layers first, then destroys each panel that was
    /// created. The null checks let this run even if EnterScene stopped early and left some fields
    /// unset.
    /// </summary>
    public override void DestoryScene()
    {
        base.DestoryScene();
        // GENERIC_WINDOW is also where the chat panel and any reopened windows live, so they go
        // with this clear.
        GameObjectUtility.ClearChildGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.GENERIC_WINDOW), false);
        GameObjectUtility.ClearChildGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.LOADING), false);

        if (backgroundPanel != null)
        {
            GameObjectUtility.DestoryGameObject(backgroundPanel.gameObject);
        }
        if (sceneCityPanel != null)
        {
            GameObjectUtility.DestoryGameObject(sceneCityPanel.gameObject);
        }
        if (bigMapEnterRelic != null)
        {
            GameObjectUtility.DestoryGameObject(bigMapEnterRelic.gameObject);
        }
        if (bigMapEnterBigSail != null)
        {
            GameObjectUtility.DestoryGameObject(bigMapEnterBigSail.gameObject);
        }
        if (sceneRolePanel != null)
        {
            GameObjectUtility.DestoryGameObject(sceneRolePanel.gameObject);
        }
        if (treasurePanel != null)
        {
            GameObjectUtility.DestoryGameObject(treasurePanel.gameObject);
        }
        if (fogOfWarPanel != null)
        {
            GameObjectUtility.DestoryGameObject(fogOfWarPanel.gameObject);
        }
        if (sceneCityGroupPanel != null)
        {
            GameObjectUtility.DestoryGameObject(sceneCityGroupPanel.gameObject);
        }
        if (mainUIPanel != null)
        {
            GameObjectUtility.DestoryGameObject(mainUIPanel.gameObject);
        }
        if (sceneEffectPanel != null)
        {
            GameObjectUtility.DestoryGameObject(sceneEffectPanel.gameObject);
        }
        if (cloudSplashPanel != null)
        {
            GameObjectUtility.DestoryGameObject(cloudSplashPanel.gameObject);
        }
        if(guideNewControl != null)
        {
            GameObjectUtility.DestoryGameObject(guideNewControl.gameObject);
        }
        if (dialogueManager != null)
        {
            GameObjectUtility.DestoryGameObject(dialogueManager.gameObject);
        }
        if (contestBattleTipsPanel != null)
        {
            GameObjectUtility.DestoryGameObject(contestBattleTipsPanel.gameObject);
        }
    }

    /// <summary>
    /// Undoes the registration made in Initialize; without it the message would still call
    /// AfterEnterScene on this instance.
    /// </summary>
    public override void Dispose()
    {
        Messenger.RemoveListener("bm_fog_of_war_first_time", AfterEnterScene);
    }
}
