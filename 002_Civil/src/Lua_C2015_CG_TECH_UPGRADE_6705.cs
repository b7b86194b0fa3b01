/*
 * Binds C2015_CG_TECH_UPGRADE_6705 for Lua via SLua, so scripts can construct it and get or set
 * techId, the one field exposed. Lua reaches the accessors through the member reg adds to the type
 * table.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

using UnityEngine;
public class Lua_C2015_CG_TECH_UPGRADE_6705 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_UPGRADE_6705 o = new C2015_CG_TECH_UPGRADE_6705();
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
	public static int get_techId(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_UPGRADE_6705 self = (C2015_CG_TECH_UPGRADE_6705)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.techId);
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
	public static int set_techId(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_UPGRADE_6705 self = (C2015_CG_TECH_UPGRADE_6705)LuaObject.checkSelf(l);
			long techId;
			// If slot 2 cannot be read as a long, the exception is caught below and reported to
			// Lua through luaL_error instead of passing into native code.
			LuaObject.checkType(l, 2, out techId);
			self.techId = techId;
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
		LuaObject.getTypeTable(l, "C2015_CG_TECH_UPGRADE_6705");
		// Registered with both accessors and true, so techId can be read and written on each
		// instance.
		LuaObject.addMember(l, "techId", new LuaCSFunction(Lua_C2015_CG_TECH_UPGRADE_6705.get_techId), new LuaCSFunction(Lua_C2015_CG_TECH_UPGRADE_6705.set_techId), true);
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2015_CG_TECH_UPGRADE_6705.constructor), typeof(C2015_CG_TECH_UPGRADE_6705), typeof(ProtocolBase));
	}
}
