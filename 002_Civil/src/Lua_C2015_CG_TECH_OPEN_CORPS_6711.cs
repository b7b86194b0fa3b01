/*
 * Binds C2015_CG_TECH_OPEN_CORPS_6711 for Lua via SLua, so scripts can create an instance and read
 * or write its single corpsTechId field. reg puts the constructor and the property accessors on
 * the type's Lua table.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

using UnityEngine;
public class Lua_C2015_CG_TECH_OPEN_CORPS_6711 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_OPEN_CORPS_6711 o = new C2015_CG_TECH_OPEN_CORPS_6711();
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_corpsTechId(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_OPEN_CORPS_6711 self = (C2015_CG_TECH_OPEN_CORPS_6711)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.corpsTechId);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_corpsTechId(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_OPEN_CORPS_6711 self = (C2015_CG_TECH_OPEN_CORPS_6711)LuaObject.checkSelf(l);
			long corpsTechId;
			// Argument 1 is the object itself, taken by checkSelf, and argument 2 is the new
			// value, converted to a 64-bit long before it is assigned.
			LuaObject.checkType(l, 2, out corpsTechId);
			self.corpsTechId = corpsTechId;
			// Zero return values, because a setter leaves nothing on the Lua stack.
			result = 0;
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
		LuaObject.getTypeTable(l, "C2015_CG_TECH_OPEN_CORPS_6711");
		// The trailing true marks corpsTechId as a per-instance property, which matches accessors
		// that both fetch the object with checkSelf.
		LuaObject.addMember(l, "corpsTechId", new LuaCSFunction(Lua_C2015_CG_TECH_OPEN_CORPS_6711.get_corpsTechId), new LuaCSFunction(Lua_C2015_CG_TECH_OPEN_CORPS_6711.set_corpsTechId), true);
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2015_CG_TECH_OPEN_CORPS_6711.constructor), typeof(C2015_CG_TECH_OPEN_CORPS_6711), typeof(ProtocolBase));
	}
}
