/*
 * Exposes the C2014_CG_QUART_START_UPGRADE_6640 packet to Lua. reg builds its Lua type with a
 * constructor and a read/write quartsId property. Each callback then moves one value between the
 * Lua stack and the C# object.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;

public class Lua_C2014_CG_QUART_START_UPGRADE_6640 : LuaObject
{
	public Lua_C2014_CG_QUART_START_UPGRADE_6640()
	{
	}

	/// <summary>
	/// Runs when Lua constructs the type. It creates a packet with default fields and returns it as
	/// the single result, and any exception is raised in Lua through luaL_error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2014_CG_QUART_START_UPGRADE_6640 c2014_CG_QUART_START_UPGRADE_ = new C2014_CG_QUART_START_UPGRADE_6640();
			pushValue(l, c2014_CG_QUART_START_UPGRADE_);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_quartsId(IntPtr l)
	{
		try
		{
			C2014_CG_QUART_START_UPGRADE_6640 c2014_CG_QUART_START_UPGRADE_ = (C2014_CG_QUART_START_UPGRADE_6640)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_CG_QUART_START_UPGRADE_.quartsId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_quartsId(IntPtr l)
	{
		try
		{
			C2014_CG_QUART_START_UPGRADE_6640 c2014_CG_QUART_START_UPGRADE_ = (C2014_CG_QUART_START_UPGRADE_6640)LuaObject.checkSelf(l);
			int quartsId;
			// Index 1 holds the packet itself, so the new value is read from index 2 as an int.
			LuaObject.checkType(l, 2, out quartsId);
			c2014_CG_QUART_START_UPGRADE_.quartsId = quartsId;
			// Returning 0 tells Lua the setter yields no results.
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2014_CG_QUART_START_UPGRADE_6640");
		LuaObject.addMember(l, "quartsId", new LuaCSFunction(Lua_C2014_CG_QUART_START_UPGRADE_6640.get_quartsId), new LuaCSFunction(Lua_C2014_CG_QUART_START_UPGRADE_6640.set_quartsId), true);
		// ProtocolBase is passed as the parent type when the metatable is created.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2014_CG_QUART_START_UPGRADE_6640.constructor), typeof(C2014_CG_QUART_START_UPGRADE_6640), typeof(ProtocolBase));
	}
}
