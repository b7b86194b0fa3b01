/// <summary>
/// A running scene, as the battle recovery code casts the game controller's scene instance to it.
/// </summary>
public interface IGameInstance : SceneBase
{
}
