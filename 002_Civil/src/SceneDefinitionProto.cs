/// <summary>
/// 场景: the scenes as numbered on the wire; _CITY, the main city, is the big map.
/// </summary>
public static class SceneDefinitionProto
{
    public const int _CITY = (int)SceneDefinition.sdBigMap;
}
