/*
 * Makes C2015_CG_TECH_RESET_6707 constructible from Lua via SLua. reg registers the type with its
 * constructor and ProtocolBase as the base type; no properties are added, so scripts only create
 * instances of it.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

using UnityEngine;
public class Lua_C2015_CG_TECH_RESET_6707 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_RESET_6707 o = new C2015_CG_TECH_RESET_6707();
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
		LuaObject.getTypeTable(l, "C2015_CG_TECH_RESET_6707");
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2015_CG_TECH_RESET_6707.constructor), typeof(C2015_CG_TECH_RESET_6707), typeof(ProtocolBase));
	}
}
