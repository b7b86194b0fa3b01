/// <summary>
/// Scene kinds numbered 0 to 3, where stFight, not stNull, is the default.
/// </summary>
public enum SceneType
{
        stFight = 0,
        stMap = 1,
        stLogin = 2,
        stNull = 3,
}
