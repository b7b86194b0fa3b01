/*
 * Registers the navigation routes that WindowQueueManager.Goto follows for each window source type
 * used by the goto buttons. Most source types get a one-window route from RegisterGoto. The house
 * shop gets a route through the homestead scene, and two windows are registered as exceptions.
 * Initialize has to run before those Goto calls depend on the routes.
 */
using UnityEngine;

public class WindowQueueRegister {
    
   //  region  注册 脚本 (窗口可以直接通过addwindow来注册到窗口堆栈里面)

    public static void Initialize()
    {
        RegisterGoto(WindowSourceType.wstCruciataPanel, WindowResId.CruciataPanel);
        RegisterGoto(WindowSourceType.wstBigSailPanel, WindowResId.BigSailPanel);
        // The conquest source type opens QualifyingPanel; JumpShop uses it for function_id 3.
        RegisterGoto(WindowSourceType.wstConquestPanel, WindowResId.QualifyingPanel);
        RegisterGoto(WindowSourceType.wstCardBagPanel, WindowResId.CardBagPanel);
        RegisterGoto(WindowSourceType.wstGangPanel, WindowResId.GangPanel);
        RegisterGoto(WindowSourceType.wstVipPanel, WindowResId.VipPanel);
        RegisterGoto(WindowSourceType.wstActivityPanel, WindowResId.ActivityPanel);
        RegisterGoto(WindowSourceType.wstScoopDiamondPanel, WindowResId.ScoopDiamondPanel);
        RegisterGoto(WindowSourceType.wstPyramidMapPanel, WindowResId.PyramidMapPanel);
        RegisterGoto(WindowSourceType.wstColosseumPanel, WindowResId.ColosseumPanel);
        RegisterGoto(WindowSourceType.wstVipShopPanel,WindowResId.VipShopPanel);
        RegisterGoto(WindowSourceType.wstEscortPanel, WindowResId.EscortPanel);
        RegisterGoto(WindowSourceType.wstCruciataShadowPanel, WindowResId.CruciataShadowPanel);
        RegisterGoto(WindowSourceType.wstCitySweepPanel, WindowResId.CitySweepPanel);
        RegisterGoto(WindowSourceType.wstStorePanel, WindowResId.StorePanel);
        RegisterHouseShop();
        RegisterExceptiond();
    }

    /// <summary>
    /// Each call builds a new WindowQueue, so every source type owns its own queue. The queue holds
    /// one path step that opens the window with lastWindow false, and one condition step naming the
    /// same window.
    /// </summary>
    static void RegisterGoto(WindowSourceType windSourceType, WindowRes windowResId)
    {
        WindowQueue windowQueue_shanghai = new WindowQueue();
        {
            WindowQueuePath windowQueuePath = new WindowQueuePath();
            windowQueuePath.EventType = WindowEventType.wetWindow;
            windowQueuePath.window = windowResId;
            windowQueuePath.lastWindow = false;
            windowQueue_shanghai.AddQueuePath(windowQueuePath);
        }
        {
            WindowQueuePath windowQueuePath = new WindowQueuePath();
            windowQueuePath.EventType = WindowEventType.wetWindow;
            windowQueuePath.window = windowResId;
            windowQueue_shanghai.AddConditionPath(windowQueuePath);
        }

        WindowQueueManager.Instance.Register(windSourceType, windowQueue_shanghai);
    }

    /// <summary>
    /// The house shop route changes to the homestead scene and then opens the house store window;
    /// its condition step names a scene change from homestead to the big map.
    /// </summary>
    static void RegisterHouseShop()
    {
        WindowQueue windowQueue_IratheHouse_Store = new WindowQueue();
        {
            WindowQueuePath windowQueuePath = new WindowQueuePath();
            windowQueuePath.EventType = WindowEventType.wetScene;
            windowQueuePath.NextSceneDefine = SceneDefinition.sdHomestead;//中途
            windowQueue_IratheHouse_Store.AddQueuePath(windowQueuePath);
        }

        {
            WindowQueuePath windowQueuePath = new WindowQueuePath();
            windowQueuePath.EventType = WindowEventType.wetWindow;
            windowQueuePath.window = WindowResId.HouseStorePanel;
            windowQueue_IratheHouse_Store.AddQueuePath(windowQueuePath);
        }

        {
            WindowQueuePath windowQueuePath = new WindowQueuePath();
            windowQueuePath.EventType = WindowEventType.wetScene;
            windowQueuePath.LastSceneDefine = SceneDefinition.sdHomestead; //小岛商店的
            windowQueuePath.NextSceneDefine = SceneDefinition.sdBigMap;//终点
            windowQueue_IratheHouse_Store.AddConditionPath(windowQueuePath);
        }

        WindowQueueManager.Instance.Register(WindowSourceType.wstHouseShopPanel, windowQueue_IratheHouse_Store);
    }

    /// <summary>
    /// Each window in the array is passed to RegisterException in turn.
    /// </summary>
    static void RegisterExceptiond()
    {
        WindowRes[] winRes = new WindowRes[] { 
                WindowResId.GoldenTouchPanel,
                WindowResId.ShopPanel,

        };

        for (int i = 0; i < winRes.Length; ++i)
        {
            WindowQueueManager.Instance.RegisterException(winRes[i]);
        }

    }
    //endregion  注册 脚本 (窗口可以直接通过addwindow来注册到窗口堆栈里面)

}
