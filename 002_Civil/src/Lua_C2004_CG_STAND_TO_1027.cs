/*
 * Lets Lua create C2004_CG_STAND_TO_1027 objects through SLua; the constructor is the only
 * binding, so Lua sees no fields of it.
 */
using System;
using LuaInterface;
using Net.Package;
using SLua;

public class Lua_C2004_CG_STAND_TO_1027 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2004_CG_STAND_TO_1027 o = new C2004_CG_STAND_TO_1027();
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
		LuaObject.getTypeTable(l, "C2004_CG_STAND_TO_1027");
		// Finishes the type straight after opening its table, with ProtocolBase as its base and no
		// members.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2004_CG_STAND_TO_1027.constructor), typeof(C2004_CG_STAND_TO_1027), typeof(ProtocolBase));
	}
}
