/*
 * Makes C2015_CG_TECH_JOIN_6701 constructible from Lua through SLua. reg registers the type table
 * with ProtocolBase as its base, and constructor pushes a new, empty instance; this binding
 * exposes no fields.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

using UnityEngine;
public class Lua_C2015_CG_TECH_JOIN_6701 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_JOIN_6701 o = new C2015_CG_TECH_JOIN_6701();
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
		LuaObject.getTypeTable(l, "C2015_CG_TECH_JOIN_6701");
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2015_CG_TECH_JOIN_6701.constructor), typeof(C2015_CG_TECH_JOIN_6701), typeof(ProtocolBase));
	}
}
