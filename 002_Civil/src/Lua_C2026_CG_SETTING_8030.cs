/*
 * Registers C2026_CG_SETTING_8030 with Lua so scripts can construct it; no fields of its own are
 * exposed, and any other members Lua sees come from the ProtocolBase parent metatable set in reg.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;

public class Lua_C2026_CG_SETTING_8030 : LuaObject
{
	public Lua_C2026_CG_SETTING_8030()
	{
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_SETTING_8030 o = new C2026_CG_SETTING_8030();
			LuaObject.pushValue(l, o);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}
	
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2026_CG_SETTING_8030");
		LuaObject.createTypeMetatable(l, constructor, typeof(C2026_CG_SETTING_8030), typeof(Net.Package.ProtocolBase));
	}
}
