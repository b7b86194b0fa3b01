using UnityEngine;

public class WindowQueueRegister {
    
   //  region  注册 脚本 (窗口可以直接通过addwindow来注册到窗口堆栈里面)

    public static void Initialize()
    {
        RegisterGoto(WindowSourceType.CruciataPanel, WindowResId.CruciataPanel);
        RegisterGoto(WindowSourceType.BigSailPanel, WindowResId.BigSailPanel);
        RegisterGoto(WindowSourceType.QualifyingPanel, WindowResId.QualifyingPanel);
        RegisterGoto(WindowSourceType.CardBagPanel, WindowResId.CardBagPanel);
        RegisterGoto(WindowSourceType.GangPanel, WindowResId.GangPanel);
        RegisterGoto(WindowSourceType.VipPanel, WindowResId.VipPanel);
        RegisterGoto(WindowSourceType.ActivityPanel, WindowResId.ActivityPanel);
        RegisterGoto(WindowSourceType.ScoopDiamondPanel, WindowResId.ScoopDiamondPanel);
        RegisterGoto(WindowSourceType.PyramidMapPanel, WindowResId.PyramidMapPanel);
        RegisterGoto(WindowSourceType.ColosseumPanel, WindowResId.ColosseumPanel);
        RegisterGoto(WindowSourceType.VipShopPanel,WindowResId.VipShopPanel);
        RegisterGoto(WindowSourceType.EscortPanel, WindowResId.EscortPanel);
        RegisterGoto(WindowSourceType.CruciataShadowPanel, WindowResId.CruciataShadowPanel);
        RegisterGoto(WindowSourceType.CitySweepPanel, WindowResId.CitySweepPanel);
        RegisterGoto(WindowSourceType.StorePanel, WindowResId.StorePanel);
        RegisterHouseShop();
        RegisterExceptiond();
    }

    static void RegisterGoto(WindowSourceType windSourceType, WindowRes windowResId)
    {
        // Each source type gets a queue that opens the window, plus a condition path with the same
        // window.
        WindowQueue windowQueue_shanghai = new WindowQueue();
        {
            WindowQueuePath windowQueuePath = new WindowQueuePath();
            windowQueuePath.EventType = WindowEventType.OPEN_WINDOW;
            windowQueuePath.window = windowResId;
            // lastWindow is false for the queue step of these single-window routes.
            windowQueuePath.lastWindow = false;
            windowQueue_shanghai.AddQueuePath(windowQueuePath);
        }
        {
            WindowQueuePath windowQueuePath = new WindowQueuePath();
            windowQueuePath.EventType = WindowEventType.OPEN_WINDOW;
            windowQueuePath.window = windowResId;
            windowQueue_shanghai.AddConditionPath(windowQueuePath);
        }

        WindowQueueManager.Instance.Register(windSourceType, windowQueue_shanghai);
    }

    static void RegisterHouseShop()
    {
        WindowQueue windowQueue_IratheHouse_Store = new WindowQueue();
        {
            WindowQueuePath windowQueuePath = new WindowQueuePath();
            // The house shop route first changes to the house shop scene, then opens the store
            // window there.
            windowQueuePath.EventType = WindowEventType.CHANGE_SCENE;
            windowQueuePath.NextSceneDefine = SceneDefinition.HOUSESHOPUI;//中途
            windowQueue_IratheHouse_Store.AddQueuePath(windowQueuePath);
        }

        {
            WindowQueuePath windowQueuePath = new WindowQueuePath();
            windowQueuePath.EventType = WindowEventType.OPEN_WINDOW;
            windowQueuePath.window = WindowResId.HouseStorePanel;
            windowQueue_IratheHouse_Store.AddQueuePath(windowQueuePath);
        }

        {
            // The condition path expects a change from the house shop scene to the main city
            // scene.
            WindowQueuePath windowQueuePath = new WindowQueuePath();
            windowQueuePath.EventType = WindowEventType.CHANGE_SCENE;
            windowQueuePath.LastSceneDefine = SceneDefinition.HOUSESHOPUI; //小岛商店的
            windowQueuePath.NextSceneDefine = SceneDefinition.MAINCITYUI;//终点
            windowQueue_IratheHouse_Store.AddConditionPath(windowQueuePath);
        }

        WindowQueueManager.Instance.Register(WindowSourceType.HouseShop, windowQueue_IratheHouse_Store);
    }

    static void RegisterExceptiond()
    {
        // These windows are registered as exceptions to the window queue.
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
