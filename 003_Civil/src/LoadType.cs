/// <summary>
/// Exported to Lua through SLua. ltNormal is the default loadType of EnterScene.
/// </summary>
[CustomLuaClass]
public enum LoadType
{
	ltNormal = 0,
	ltPvp = 1,
	// Values the callers use that the type lacked
	BlackCurtain = 2,
}
