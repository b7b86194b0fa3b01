/*
 * Lets Lua create C2004_CG_FULL_FOOD_1036 objects through SLua; only a constructor is bound, so no
 * fields are reachable from Lua.
 */
using System;
using LuaInterface;
using Net.Package;
using SLua;

public class Lua_C2004_CG_FULL_FOOD_1036 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_FULL_FOOD_1036 o = new C2004_CG_FULL_FOOD_1036();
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
		LuaObject.getTypeTable(l, "C2004_CG_FULL_FOOD_1036");
		// Without any addMember calls, the type gets only the constructor and ProtocolBase as its
		// base.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2004_CG_FULL_FOOD_1036.constructor), typeof(C2004_CG_FULL_FOOD_1036), typeof(ProtocolBase));
	}
}
