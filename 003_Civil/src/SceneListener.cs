/// <summary>
/// Receives a SceneEvent together with the SceneBase it concerns.
/// </summary>
public interface SceneListener
{
    void Execute(SceneEvent evt, SceneBase sceneBase);
}
