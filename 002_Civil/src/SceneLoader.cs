/*
 * Base scene loader that works in two phases. Initialize first loads and shows a loading screen
 * chosen by loadType. Its callback then calls LoadSceneListResource, which subclasses override to
 * queue the scene's own assets and handle CallbackLoadComplete. While the scene list loads, Update
 * passes its progress to the normal loading window each frame. CloseLoader disposes both list
 * loaders and broadcasts LOADING_COMPLETE.
 */
using Civil.Const;
using UnityEngine;

public class SceneLoader : MonoBehaviour
{
    protected static Logger log;

    //加载窗口
    protected LoadingWindow loadingWindow;

    protected PvpLoadingPanel PvpLoadingWindow;

    /// 初始资源加载器
    protected ListLoader loadingListLoader;

    /// 场景资源加载器
    protected ListLoader sceneListLoader;

    //加载器游戏物体
    protected GameObject loadingGo;

    protected bool isWarSceneLoader;

    public LoadType loadType;

    public SceneLoader() {

    }

    public void Update()
    {
        // The PVP path fills PvpLoadingWindow instead, so it gets no progress updates here.
        if (sceneListLoader != null && loadingWindow != null)
        {
            loadingWindow.SetProgress(sceneListLoader.Progress);
        }
    }

    public virtual void Initialize(bool isShowLoadView = true, bool _isWarSceneLoader = false)
    {
        loadingListLoader = ListLoader.CreateInstance(gameObject);
        sceneListLoader = ListLoader.CreateInstance(gameObject);
        // loadType must be set before Initialize is called, since it picks the loading screen.
        isWarSceneLoader = _isWarSceneLoader;

        if (isShowLoadView)
        {
            // With a loadType other than ltNormal or ltPvp nothing is queued, so
            // LoadSceneListResource is never reached.
            if (loadType == LoadType.ltNormal)
            {
                //加载进度条目录资源
                loadingListLoader.PutWaitLoad("Texture/v7bigtex/BG_jiazai-a");
                loadingListLoader.PutWaitLoad("Prefabs/Loading/Loading_main");

                //加载队列完成
                loadingListLoader.SetCallback(CallbackLoadLoadingComplete);
                //开始加载 
                loadingListLoader.Load();
            }
            else if (loadType == LoadType.ltPvp)
            {
                //加载进度条目录资源
                loadingListLoader.PutWaitLoad("Texture/v7bigtex/BG-zhanyi-c");
                loadingListLoader.PutWaitLoad("UI/Conquest/PvpLoadingPanel");

                //加载队列完成
                loadingListLoader.SetCallback(CallbacdkLoadingPvpComplete);
                //开始加载 
                loadingListLoader.Load();
            }

        }
        else
        {
            // Without a loading view, the scene assets start loading at once.
            this.LoadSceneListResource();
        }
    }

    /// <summary>
    /// Empty by default; a loader that does not override it never reaches CallbackLoadComplete.
    /// </summary>
    protected virtual void LoadSceneListResource()
    {

    }

    /// 加载区列表完成
    public void CallbackLoadLoadingComplete(string loaderResourceObject)
    {
        loadingGo = ResourceLoader.Instantiate(loaderResourceObject);

        // Placed on the loading layer before the window is built on it.
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.LOADING), loadingGo);

        //PANEL
        loadingWindow = WindowLayer.Builder<LoadingWindow>(loadingGo, WindowLayerDefinition.LOADING);

        // Tells the window whether this is a war scene load, as passed to Initialize.
        loadingWindow.Initialize(isWarSceneLoader);

        this.LoadSceneListResource();
    }


    public void CallbacdkLoadingPvpComplete(string loaderResouercePvpObject)
    {
        loadingGo = ResourceLoader.Instantiate(loaderResouercePvpObject);

        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.LOADING), loadingGo);

        //PANEL
        PvpLoadingWindow = WindowLayer.Builder<PvpLoadingPanel>(loadingGo, WindowLayerDefinition.LOADING);

        PvpLoadingWindow.Initialize();
        PvpLoadingWindow.ShowPvpAnmation();
        this.LoadSceneListResource();
    }

    ///加载完成
    public virtual void CallbackLoadComplete( string resourceObjectPath)
    {
        
    }

    /// 关闭加载器
    public void CloseLoader()
    {
        if (loadingListLoader != null)
        {
            loadingListLoader.Dispose();
        }

        if (sceneListLoader != null)
        {
            sceneListLoader.Dispose();
        }

        // Broadcast even when neither list loader exists.
        Messenger.Broadcast(GameEvent.LOADING_COMPLETE.ToString());
    }
}
