/*
 * Static hub for the shared UI root, the UI camera and the global panels used across scenes. Setup
 * runs in two steps. Initialize builds the persistent UI Root with its layer holders and the
 * loading alert, and is also reached lazily through the UIRoot getter. EnterGameBefore needs those
 * layer roots: it builds the tooltip, alert and reconnect panels and starts the window queue. The
 * tooltip, alert and reconnectDialog fields are assigned in EnterGameBefore.
 */
using UnityEngine;
using SLua;

/// <summary>
/// 全局
/// </summary>
[CustomLuaClass]
public class ApplicationGlobal
{
    //生成加载的UIRoot
    private static GameObject uiRoot;

    private static Camera mainUICamera;

    public static GameObject UIRoot { 
        get
        {
            // The first read of UIRoot runs Initialize, so code that touches UIRoot, such as the
            // launch progress bar, creates the root on demand.
            if (ApplicationGlobal.uiRoot == null && ApplicationGlobal.uiRoot == null)
            {
                Initialize();
            }
            return uiRoot;
        }
    }

    public static Camera MainUICamera
    {
        get
        {
            if (ApplicationGlobal.mainUICamera == null)
            {
                // Looked up once, under the UI root's child named Camera; reading UIRoot here can
                // itself trigger Initialize.
                ApplicationGlobal.mainUICamera = UIRoot.transform.Find("Camera").GetComponent<Camera>();
            }

            return mainUICamera;
        }
    }
    
    /// 游戏控制器
    public static GameController gameController = SingletonMono<GameController>.GetInstance();

    /// 脚本管理器
    public static ScriptManager scriptManager = SingletonMono<ScriptManager>.GetInstance();

    /// 窗口框调度器
    public static WindowStack windowStack = WindowStack.Instance;

    /// 提示 panel
    public static TooltipPanel tooltip;

    /// <summary>
    /// Assigned by Launcher once the launch steps finish, from a Lua script behaviour.
    /// </summary>
    public static BattleLuaSupport battleLuaSupport;

    public static AlertPanel alert;

    public static LoadingAlertPanel loadingAlert;

    public static ReConnectDialog reconnectDialog;
    /// <summary>
    /// 初始化方法
    /// </summary>
    public static void Initialize()
    {
        uiRoot = GameObject.Instantiate(ResourceLoader.LoadFromResources("Prefabs/UI Root")) as GameObject;
        // Kept across scene loads so panels parented under it survive scene changes; the fixed
        // name lets lookups by name find it.
        GameObject.DontDestroyOnLoad(uiRoot);
        uiRoot.name = "UI Root";
        // Layer holders must exist before any GetLayerRootObject call below or in EnterGameBefore.
        LayerHolder.BuildHolder(uiRoot);

        GameObject loadingAlertObj = GameObject.Instantiate(ResourceLoader.LoadFromResources("Prefabs/LoadingAlertPanel")) as GameObject;

        loadingAlert = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<LoadingAlertPanel>(loadingAlertObj, string.Empty);

        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.ALERT_CUSTOM_LOADING), loadingAlert.gameObject);
        loadingAlert.Initialize();
    }

    /// <summary>
    /// 进入游戏之前初始化
    /// </summary>
    public static void EnterGameBefore()
    {
        tooltip = WindowLayer.Builder<TooltipPanel>("UI/Tooltip/TooltipPanel", WindowLayerDefinition.TOOLTIP);

        alert = WindowLayer.Builder<AlertPanel>("UI/AlertTip/AlertTipPanel", WindowLayerDefinition.ALERT);
        reconnectDialog = WindowLayer.Builder<ReConnectDialog>("UI/Reconnect/ReConnectPanel", WindowLayerDefinition.RECONNECT);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.TOOLTIP), tooltip.gameObject);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.ALERT), alert.gameObject);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.RECONNECT), reconnectDialog.gameObject);
        tooltip.Initialize();

        alert.Initialize();
        reconnectDialog.Initialize();

        SingletonMono<CommonPopupWindow>.GetInstance();

        // Set before the queue manager initializes, so it has its scene event source when it
        // starts.
        WindowQueueManager.Instance.SceneEventController = gameController;

        WindowQueueManager.Instance.Initialize();

        //初始化窗口其它信息
        WindowQueueRegister.Initialize();
    }
}
