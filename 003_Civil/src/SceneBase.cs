/// <summary>
/// Read-only access to the previous and the current scene definitions.
/// </summary>
public interface SceneBase
{
    SceneDefinition LastSceneDefine { get; }
    SceneDefinition CurrentSceneDefine { get; }
}
