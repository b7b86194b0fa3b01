/*
 * Preloads the big map's cloud textures and main panel prefabs, then starts
 * BigMapInstance.EnterScene when the list has finished loading. The loader is created by the
 * instance it serves and keeps it in a private field for the completion callback.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BigMapLoader : SceneLoader
{
    private BigMapInstance instance;

    /// <summary>
    /// The loader is added on a child named "BigMapInstance" under the instance's own object. The
    /// shared static log is reassigned on every call, so later messages are tagged with this loader
    /// type.
    /// </summary>
    public static BigMapLoader CreateInstance(BigMapInstance _instance)
    {
        BigMapLoader bigMapLoader = GameObjectUtility.FindAndAddChild<BigMapLoader>(
            string.Empty, _instance.gameObject, "BigMapInstance");
        log = SingletonMono<LoggerFactory>.GetInstance().GetLogger(typeof(BigMapLoader));
        bigMapLoader.instance = _instance;
        bigMapLoader.Initialize(true, false);
        return bigMapLoader;
    }


    /// <summary>
    /// Only the listed textures and prefabs are queued; panels such as chat, guide and contest tips
    /// that EnterScene also builds are not part of this list.
    /// </summary>
    protected override void LoadSceneListResource()
    {
        SceneLoader.log.Debug("开始初始化预加载资源");
        sceneListLoader.PutWaitLoad("Texture/yun1");
        sceneListLoader.PutWaitLoad("Texture/yun2");

        sceneListLoader.PutWaitLoad("UI/BigMap/BackgroundPanel");
        sceneListLoader.PutWaitLoad("UI/BigMap/SceneCityPanel");
        sceneListLoader.PutWaitLoad("UI/BigMap/SceneEnterRelicPanel");
        sceneListLoader.PutWaitLoad("UI/BigMap/SceneEnterBigSailPanel");
        sceneListLoader.PutWaitLoad("UI/BigMap/SceneTreasurePanel");

        sceneListLoader.PutWaitLoad("UI/BigMap/FogOfWarPanel");
        sceneListLoader.PutWaitLoad("UI/BigMap/MainUIPanel");
        sceneListLoader.PutWaitLoad("UI/BigMap/CloudSplashPanel");    
        // The callback is registered before Load so completion is routed to CallbackLoadComplete.
        sceneListLoader.SetCallback(CallbackLoadComplete);
        sceneListLoader.Load();
    }

    public override void CallbackLoadComplete(string assetPath)
    {
        SceneLoader.log.Debug("载入资源完成");
        // The asset path argument is not used; the coroutine runs on this loader's MonoBehaviour,
        // not on the instance.
        StartCoroutine(instance.EnterScene());
        SceneLoader.log.Debug("进入大地图");
    }    
}
