/*
 * Loads the homestead scene asset, then loads the Unity scene additively and starts
 * HomesteadInstance.EnterScene. Background music starts as soon as the loader is created, before
 * any asset has loaded.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HomesteadLoader : SceneLoader
{    
    protected HomesteadInstance instance;
    protected string sceneName;

    public static HomesteadLoader CreateInstance(HomesteadInstance _instance, string _sceneName)
    {

       
        // The homeland music begins at creation time, so it plays during the load rather than
        // after entering.
        AudioPlayer.instance.PlayBackgroundMusic(AudioEnum.Audio_HomeLand);
         HomesteadLoader sceneLoader = GameObjectUtility.FindAndAddChild<HomesteadLoader>(
            string.Empty, _instance.gameObject, "HomesteadLoader");
        log = SingletonMono<LoggerFactory>.GetInstance().GetLogger(typeof(HomesteadLoader));
        sceneLoader.instance = _instance;
        sceneLoader.sceneName = _sceneName;
        sceneLoader.Initialize(true, true);
        return sceneLoader;
    }

    protected override void LoadSceneListResource()
    {
        SceneLoader.log.Debug("开始初始化预加载资源");
        // The single queued item is the scene path built by GetScenePath.
        sceneListLoader.PutWaitLoad(GetScenePath(sceneName));
        sceneListLoader.SetCallback(CallbackLoadComplete);
        sceneListLoader.Load();
    }

    public override void CallbackLoadComplete(string assetPath)
    {
        // Additive loading keeps the already loaded scenes, such as the one holding the game
        // controller, alive beside the homestead scene.
        UnityEngine.SceneManagement.SceneManager.LoadScene(sceneName, LoadSceneMode.Additive);
        StartCoroutine(instance.EnterScene());
    }

 
    /// <summary>
    /// Builds the asset path for a scene by prefixing "Maps/Scenes/", so "DGYZ_JiaYuan01" becomes
    /// "Maps/Scenes/DGYZ_JiaYuan01".
    /// </summary>
    public static string GetScenePath(string sceneName)
    {
        return "Maps/Scenes/" + sceneName;
    }
}
