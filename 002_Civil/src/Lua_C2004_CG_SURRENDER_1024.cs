/*
 * Lets Lua create C2004_CG_SURRENDER_1024 objects through SLua; only a constructor is registered,
 * so no fields can be read or set from Lua.
 */
using System;
using LuaInterface;
using Net.Package;
using SLua;

public class Lua_C2004_CG_SURRENDER_1024 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_SURRENDER_1024 o = new C2004_CG_SURRENDER_1024();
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
		LuaObject.getTypeTable(l, "C2004_CG_SURRENDER_1024");
		// Completes the type with the constructor and ProtocolBase as its base; no members are
		// added in between.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2004_CG_SURRENDER_1024.constructor), typeof(C2004_CG_SURRENDER_1024), typeof(ProtocolBase));
	}
}
