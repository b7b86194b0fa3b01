/*
 * Makes the C2076_GC_CONTEST_PUSH_READY_BATTLE packet usable from Lua via SLua, with a constant
 * CmdKey and read/write status and contestType. reg fills the packet's type table and then builds
 * its metatable, linking constructor for creation and ProtocolBase as the parent type. Every
 * callback reads its target from Lua stack slot 1, setters take their value from slot 2, and
 * exceptions come back to Lua as errors.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;
using UnityEngine;

public class Lua_C2076_GC_CONTEST_PUSH_READY_BATTLE : SLua.LuaObject
{
	public Lua_C2076_GC_CONTEST_PUSH_READY_BATTLE()
	{
	}

	/// <summary>
	/// Pushes one freshly created packet, so Lua receives exactly one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_PUSH_READY_BATTLE o = new C2076_GC_CONTEST_PUSH_READY_BATTLE();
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
	public static int get_CmdKey(IntPtr l)
	{
		int result;
		try
		{
			// Pushed as a fixed constant without reading any instance, matching its registration
			// as a read-only type member.
			LuaObject.pushValue(l, 20761012);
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
	public static int get_status(IntPtr l)
	{
		int result;
		try
		{
			// checkSelf returns the object the property was accessed on; a wrong type makes the
			// cast throw into the catch below.
			C2076_GC_CONTEST_PUSH_READY_BATTLE c2076_GC_CONTEST_PUSH_READY_BATTLE = (C2076_GC_CONTEST_PUSH_READY_BATTLE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_PUSH_READY_BATTLE.status);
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
	public static int set_status(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_PUSH_READY_BATTLE c2076_GC_CONTEST_PUSH_READY_BATTLE = (C2076_GC_CONTEST_PUSH_READY_BATTLE)LuaObject.checkSelf(l);
			short status;
			// The Lua value at slot 2 is converted to short; an argument that cannot be read that
			// way throws and becomes a Lua error.
			LuaObject.checkType(l, 2, out status);
			c2076_GC_CONTEST_PUSH_READY_BATTLE.status = status;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_contestType(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_PUSH_READY_BATTLE c2076_GC_CONTEST_PUSH_READY_BATTLE = (C2076_GC_CONTEST_PUSH_READY_BATTLE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_PUSH_READY_BATTLE.contestType);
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
	public static int set_contestType(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_PUSH_READY_BATTLE c2076_GC_CONTEST_PUSH_READY_BATTLE = (C2076_GC_CONTEST_PUSH_READY_BATTLE)LuaObject.checkSelf(l);
			int contestType;
			// For example, pkt.contestType = 2 in Lua gives 2 at slot 2, and the field then holds
			// 2.
			LuaObject.checkType(l, 2, out contestType);
			c2076_GC_CONTEST_PUSH_READY_BATTLE.contestType = contestType;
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
		// The type table opened here receives the addMember entries below and must be finished by
		// createTypeMetatable after them.
		LuaObject.getTypeTable(l, "C2076_GC_CONTEST_PUSH_READY_BATTLE");
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_BATTLE.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_BATTLE.get_status), new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_BATTLE.set_status), true);
		LuaObject.addMember(l, "contestType", new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_BATTLE.get_contestType), new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_BATTLE.set_contestType), true);
		// Lookups not found in this table can resolve through the ProtocolBase binding named as
		// parent.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_BATTLE.constructor), typeof(C2076_GC_CONTEST_PUSH_READY_BATTLE), typeof(ProtocolBase));
	}
}
