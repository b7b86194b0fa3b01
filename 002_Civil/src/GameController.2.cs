/*
 * A SingletonMono marked CustomLuaClass that holds the running scene instance and switches between
 * battle, big map, login and homestead scenes. EnterScene tells listeners of the exit, exits and
 * tears down the current scene, then CreateScene builds the new one and records the current and
 * previous scene definitions. Listeners registered with AddListener receive every exit and destroy
 * event through Notify.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 游戏场景的代理类
/// </summary>
[CustomLuaClass]
public class GameController : SingletonMono<GameController>, SceneEventBase {
    /// <summary>
    /// 最后一个窗口，这个窗口需要到下个场景去
    /// </summary>
    public WindowRes LastSceneWindow { get; set; }

    /// <summary>
    /// Set in Initialize. EnterScene logs through it, so Initialize has to run first.
    /// </summary>
    protected static Logger log;

    /// <summary>
    /// The scene being torn down. CreateScene reads its CurrentSceneDefine to fill LastSceneDefine
    /// on the new scene.
    /// </summary>
    private SceneInstance lastSceneInstance;
    
    /// <summary>
    /// 当前运行的场景实例
    /// </summary>
    private SceneInstance sceneInstance;
    /// <summary>
    /// 当前场景的枚举类型
    /// </summary>
    public SceneDefinition sceneDefinition;
    /// <summary>
    /// 场景的监听者 用于通知相应的事件给处理逻辑
    /// </summary>
    private List<SceneListener> sceneListeners = new List<SceneListener>();

    public override void Initialize()
    {
        log = LoggerFactory.GetInstance().GetLogger(typeof(GameController));
    }

    public void AddListener(SceneListener listener)
    {
        sceneListeners.Add(listener);
    }

    public void RemoveListener(SceneListener listener)
    {
        sceneListeners.Remove(listener);
    }

    public void Notify(SceneEvent evt, SceneBase instance)
    {
        // Listeners are called in the order added, and null entries are skipped. Count is read on
        // every pass, so changes to the list during Execute affect the loop.
        for (int i = 0; i < sceneListeners.Count; i++)
        {
            SceneListener listener = sceneListeners[i];
            if (listener == null) continue;
            listener.Execute(evt, instance);
        }
    }

    /**
    进入场景接口
    */
    public void EnterScene(SceneDefinition sceneDefine, string sceneName = null, LoadType loadType = LoadType.ltNormal, bool isFirst = false)
    {
        log.Debug("EnterScene " + sceneDefine.ToString() + " name : " + sceneName);
        if (sceneInstance != null)
        {
            // Listeners hear seExit before ExitScene runs. The old instance then becomes
            // lastSceneInstance and is destroyed before the new scene is created.
            Notify(SceneEvent.seExit, sceneInstance);
            sceneInstance.ExitScene();
            lastSceneInstance = sceneInstance;
            DelayDestoryScene();
        }

        // On the first call sceneInstance is null, so nothing is torn down and only the new scene
        // is built.
        CreateScene(sceneDefine, sceneName, loadType, isFirst);
    }

    private void DelayDestoryScene()
    {
        if (lastSceneInstance != null)
        {
            // seDestory is sent before DestoryScene and Dispose, so listeners still see the
            // instance intact.
            Notify(SceneEvent.seDestory, lastSceneInstance);
            lastSceneInstance.DestoryScene();
            lastSceneInstance.Dispose();
        }
        //删除场景根节点
        GameObjectUtility.DestoryGameObject(lastSceneInstance.gameObject);
        // Assets are cleared and unused resources unloaded only after the old root object is
        // destroyed, so its references no longer keep them loaded.
        AssetLoader.Instance.ClearAssets();
        Resources.UnloadUnusedAssets();
    }

    private void CreateScene(SceneDefinition sceneDefine, string sceneName, LoadType loadType, bool isFirst)
    {
        sceneDefinition = sceneDefine;
        switch (sceneDefine)
        {
            case SceneDefinition.sdBattle:
                sceneInstance = WarInstance.CreateInstance(this, sceneName, loadType);
                break;
            case SceneDefinition.sdBigMap:
                sceneInstance = BigMapInstance.CreateInstance(this);
                break;
            case SceneDefinition.sdLogin:
                // Only when returning to login are windows, background music, tooltips, alerts and
                // UI priority reset. The first login skips this.
                if (!isFirst)
                {
                    WindowStack.Instance.DestoryAll();
					AudioPlayer.instance.CloseBackgroundMusic();
				    ApplicationGlobal.tooltip.CloseAllTipsPanel();
					ApplicationGlobal.alert.CloseAllAlertPanel();
                    SingletonMono<UIPriorityManager>.Instance.Reset();
                }
                // The loading alert object is destroyed whether or not this is the first login.
                GameObject.Destroy(ApplicationGlobal.loadingAlert.gameObject as UnityEngine.Object);
                sceneInstance = LoginInstance.CreateInstance(this, isFirst);
                break;

            case SceneDefinition.sdHomestead:
                sceneInstance = HomesteadInstance.CreateInstance(this);
                break;
        }

        sceneInstance.CurrentSceneDefine = sceneDefinition;
        // lastSceneInstance still holds the scene just left, so its definition becomes
        // LastSceneDefine. On the first scene it is null and LastSceneDefine is not assigned.
        if (lastSceneInstance != null) 
            sceneInstance.LastSceneDefine = lastSceneInstance.CurrentSceneDefine;
    }

    /// <summary>
    /// 获取当前运行的场景实例
    /// </summary>
    /// <returns></returns>
    public SceneBase GetSceneInstance()
    {
        return sceneInstance;
    }

    

}
