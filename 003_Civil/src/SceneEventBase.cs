/// <summary>
/// Scene manager contract: it registers SceneListener objects, enters scenes with a null name,
/// ltNormal loading and isFirst false unless given, and holds the last scene window.
/// </summary>
public interface SceneEventBase
{
    void AddListener(SceneListener listener);
    void RemoveListener(SceneListener listener);
    void EnterScene(SceneDefinition sceneDefine, string sceneName = null, LoadType loadType = LoadType.ltNormal, bool isFirst = false);
    WindowRes LastSceneWindow { get; set; }
    SceneBase GetSceneInstance();
}
