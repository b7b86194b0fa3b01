/// <summary>
/// Scene identifiers numbered 0 to 4 and exposed to Lua, with sdNull as the default.
/// </summary>
[CustomLuaClass]
public enum SceneDefinition
{
        sdNull = 0,
		sdBigMap = 1,
		sdBattle = 2,
		sdLogin = 3,
		sdHomestead = 4,
}
