/*
 * Lets Lua create C2004_CG_GET_BATTLE_INFO_1068 objects through SLua; the binding consists of a
 * constructor alone, with no fields exposed.
 */
using System;
using LuaInterface;
using Net.Package;
using SLua;

public class Lua_C2004_CG_GET_BATTLE_INFO_1068 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_GET_BATTLE_INFO_1068 o = new C2004_CG_GET_BATTLE_INFO_1068();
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
		LuaObject.getTypeTable(l, "C2004_CG_GET_BATTLE_INFO_1068");
		// The table opened above is completed directly, with ProtocolBase as the base type and no
		// members added.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2004_CG_GET_BATTLE_INFO_1068.constructor), typeof(C2004_CG_GET_BATTLE_INFO_1068), typeof(ProtocolBase));
	}
}
