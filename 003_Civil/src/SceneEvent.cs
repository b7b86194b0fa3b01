/// <summary>
/// Scene lifecycle events numbered 0 to 4 and exposed to Lua, with seNull as the default.
/// </summary>
[CustomLuaClass]
public enum SceneEvent
{
        seNull = 0,
        seCreate = 1,
		seExit = 2,
        seDestory = 3,
		seInto = 4,
}
