/*
 * Scene loader for the login scene. Once the loading screen is ready, it loads the login prefab
 * and places it on the scene layer with the server selection script. It then starts the login
 * instance's EnterScene.
 */
using Civil.Const;
using System;
using UnityEngine;

/// <summary>
/// 登入场景加载器
/// </summary>
public class LoginLoader : SceneLoader
{
    protected LoginInstance instance;

    public LoginLoader()
        : base()
    {
    }

    public static LoginLoader CreateInstance(LoginInstance _instance)
    {
        ///创建加载器
        LoginLoader loader = GameObjectUtility.FindAndAddChild<LoginLoader>(string.Empty, _instance.gameObject, "LoginLoader");

        // log is static on SceneLoader, so each CreateInstance call replaces the logger used by
        // every loader.
        SceneLoader.log = SingletonMono<LoggerFactory>.GetInstance().GetLogger(typeof(LoginLoader));

        // Set before Initialize, since the load callbacks use it.
        loader.instance = _instance;

        loader.Initialize();
        return loader;
    }

    /// <summary>
    /// 预加载场景资源
    /// </summary>
    protected override void LoadSceneListResource()
    {
        SceneLoader.log.Debug("开始初始化预加载资源");

        //场景列表
        sceneListLoader.PutWaitLoad("Prefabs/Login/Login");

        sceneListLoader.SetCallback(CallbackLoadComplete);

        sceneListLoader.Load();
    }

    /// <summary>
    /// 场景加载完成
    /// </summary>
    public override void CallbackLoadComplete( string resourceObject)
    {
        //场景组件，用于生成后设置组件状态
        GameObject sceneComponent = ResourceLoader.Instantiate(resourceObject);

        // Recording the root lets SceneInstance.DestoryScene remove it later.
        instance.InstanceObjectRoot = sceneComponent;

        UnityEngine.Object loadingObject = ResourceLoader.LoadFromResources("Prefabs/NewLoading");
        NGUITools.AddChild(instance.InstanceObjectRoot, (GameObject)loadingObject);

        WindowLayer.Builder<WindowLayerBaseImpl>(sceneComponent, WindowLayerDefinition.SCENE);
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.SCENE), sceneComponent);

        SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour(sceneComponent, "Container/SelectServerPanel", null);

        // The coroutine runs on this loader, so it stops if the loader is destroyed.
        StartCoroutine(instance.EnterScene());
    }
}
