/*
 * Makes the protocol class C2015_CG_TECH_CORPS_LIST_6709 available to Lua through SLua. reg
 * registers the type under its class name, and constructor, run when Lua calls the type, creates
 * an empty instance; no fields are exposed.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

using UnityEngine;
public class Lua_C2015_CG_TECH_CORPS_LIST_6709 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_CORPS_LIST_6709 o = new C2015_CG_TECH_CORPS_LIST_6709();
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
		LuaObject.getTypeTable(l, "C2015_CG_TECH_CORPS_LIST_6709");
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2015_CG_TECH_CORPS_LIST_6709.constructor), typeof(C2015_CG_TECH_CORPS_LIST_6709), typeof(ProtocolBase));
	}
}
