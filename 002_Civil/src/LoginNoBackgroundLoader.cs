/*
 * Loads the login prefab without a background, places it on the background layer with the
 * "NewLoading" object moved inside it, wraps its scripts and then starts LoginInstance.EnterScene.
 * The finished root object is stored on the instance as InstanceObjectRoot.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoginNoBackgroundLoader : SceneLoader
{
    
    protected LoginInstance instance;

    /// <summary>
    /// The loader is added on a child named "LoginNoBackgroundLoader" under the instance and
    /// initialized with both flags false, unlike the big-map and homestead loaders.
    /// </summary>
    public static LoginNoBackgroundLoader CreateInstance(LoginInstance _instance)
    {
        LoginNoBackgroundLoader loginNoBackgroundLoader = GameObjectUtility.FindAndAddChild<LoginNoBackgroundLoader>(
            string.Empty, _instance.gameObject, "LoginNoBackgroundLoader");
        log = SingletonMono<LoggerFactory>.GetInstance().GetLogger(typeof(LoginNoBackgroundLoader));
        loginNoBackgroundLoader.instance = _instance;
        loginNoBackgroundLoader.Initialize(false, false);
        return loginNoBackgroundLoader;
    }
    protected override void LoadSceneListResource()
    {
        SceneLoader.log.Debug("开始初始化预加载资源");
        sceneListLoader.PutWaitLoad("Prefabs/Login/LoginNoBackground");
        sceneListLoader.SetCallback(CallbackLoadComplete);
        sceneListLoader.Load();
    }
    
    public override void CallbackLoadComplete(string resourceObject)
    {
        // The callback argument is the loaded path, "Prefabs/Login/LoginNoBackground", which is
        // instantiated here as the login root.
        GameObject loginRootObject = ResourceLoader.Instantiate(resourceObject);
        instance.InstanceObjectRoot = loginRootObject;
        GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.BACKGROUND1), loginRootObject);
        // The existing "NewLoading" object under the UI root is reparented into the login root, so
        // it moves with this hierarchy from here on.
        GameObject newLoading =GameObjectUtility.Find("NewLoading", ApplicationGlobal.UIRoot);
        GameObjectUtility.AddGameObject(instance.InstanceObjectRoot, newLoading);

        // Script behaviours are wrapped on the root and on its "Container/SelectServerPanel"
        // child; the "Game" behaviour is then fetched and its result discarded.
        SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour(instance.InstanceObjectRoot, string.Empty);
        SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour(instance.InstanceObjectRoot, "Container/SelectServerPanel");
        SingletonMono<ScriptManager>.Instance.GetScriptBehaviour("Game");

        // The layer is applied after NewLoading has been reparented under the root.
        WindowLayer.Apply(instance.InstanceObjectRoot, WindowLayerDefinition.BACKGROUND1);

      

        // EnterScene starts only after the root is fully set up, so its first-login step runs
        // against a ready hierarchy.
        StartCoroutine(instance.EnterScene());
    }
}
