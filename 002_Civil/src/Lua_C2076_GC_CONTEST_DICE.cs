/*
 * Exposes the C2076_GC_CONTEST_DICE packet to Lua through SLua. reg builds the packet's Lua type
 * table with a read-only CmdKey and read/write accessors for status, contestType, playerId, point
 * and winnerId, then finishes it with a metatable whose constructor callback is the constructor
 * method here. Each accessor is a static callback that receives the raw Lua state l, takes the
 * packet from stack slot 1 and, in setters, the new value from slot 2. Each callback returns how
 * many values it pushed, and any .NET exception is reported to Lua as an error rather than
 * escaping into native code.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;
using UnityEngine;

public class Lua_C2076_GC_CONTEST_DICE : SLua.LuaObject
{
	public Lua_C2076_GC_CONTEST_DICE()
	{
	}

	/// <summary>
	/// Runs when Lua calls the type as a function; it builds a packet with default field values and
	/// pushes it, so one value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_DICE o = new C2076_GC_CONTEST_DICE();
			LuaObject.pushValue(l, o);
			result = 1;
		}
		catch (Exception e)
		{
			// The exception text becomes the Lua error message, and 0 reports that nothing was
			// pushed.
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
			// The key is a fixed constant pushed without reading any instance, which is why reg
			// gives it no setter and registers it as a type member.
			LuaObject.pushValue(l, 20761016);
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
			// checkSelf takes the object at slot 1, the one the property was read on; if it is not
			// this packet type the cast throws and the catch turns that into a Lua error.
			C2076_GC_CONTEST_DICE c2076_GC_CONTEST_DICE = (C2076_GC_CONTEST_DICE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_DICE.status);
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
			C2076_GC_CONTEST_DICE c2076_GC_CONTEST_DICE = (C2076_GC_CONTEST_DICE)LuaObject.checkSelf(l);
			short status;
			// Slot 2 holds the value assigned in Lua; checkType converts it to short and throws if
			// the argument cannot be read as that type.
			LuaObject.checkType(l, 2, out status);
			c2076_GC_CONTEST_DICE.status = status;
			// Setters leave nothing on the stack, so they return 0.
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
			C2076_GC_CONTEST_DICE c2076_GC_CONTEST_DICE = (C2076_GC_CONTEST_DICE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_DICE.contestType);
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
			C2076_GC_CONTEST_DICE c2076_GC_CONTEST_DICE = (C2076_GC_CONTEST_DICE)LuaObject.checkSelf(l);
			int contestType;
			LuaObject.checkType(l, 2, out contestType);
			c2076_GC_CONTEST_DICE.contestType = contestType;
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
	public static int get_playerId(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_DICE c2076_GC_CONTEST_DICE = (C2076_GC_CONTEST_DICE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_DICE.playerId);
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
	public static int set_playerId(IntPtr l)
	{
		int result;
		try
		{
			// For example, Lua code pkt.playerId = 42 arrives here with the packet at slot 1 and
			// 42 at slot 2, which is stored as the long 42.
			C2076_GC_CONTEST_DICE c2076_GC_CONTEST_DICE = (C2076_GC_CONTEST_DICE)LuaObject.checkSelf(l);
			long playerId;
			LuaObject.checkType(l, 2, out playerId);
			c2076_GC_CONTEST_DICE.playerId = playerId;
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
	public static int get_point(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_DICE c2076_GC_CONTEST_DICE = (C2076_GC_CONTEST_DICE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_DICE.point);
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
	public static int set_point(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_DICE c2076_GC_CONTEST_DICE = (C2076_GC_CONTEST_DICE)LuaObject.checkSelf(l);
			int point;
			LuaObject.checkType(l, 2, out point);
			c2076_GC_CONTEST_DICE.point = point;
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
	public static int get_winnerId(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_DICE c2076_GC_CONTEST_DICE = (C2076_GC_CONTEST_DICE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_DICE.winnerId);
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
	public static int set_winnerId(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_DICE c2076_GC_CONTEST_DICE = (C2076_GC_CONTEST_DICE)LuaObject.checkSelf(l);
			long winnerId;
			LuaObject.checkType(l, 2, out winnerId);
			c2076_GC_CONTEST_DICE.winnerId = winnerId;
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
		// getTypeTable opens the table named after the packet class; the addMember calls write
		// into it and createTypeMetatable must run last, so new members go between them.
		LuaObject.getTypeTable(l, "C2076_GC_CONTEST_DICE");
		// The null setter makes CmdKey read-only from Lua, and false attaches it to the type
		// rather than to instances.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.get_status), new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.set_status), true);
		LuaObject.addMember(l, "contestType", new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.get_contestType), new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.set_contestType), true);
		LuaObject.addMember(l, "playerId", new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.get_playerId), new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.set_playerId), true);
		LuaObject.addMember(l, "point", new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.get_point), new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.set_point), true);
		LuaObject.addMember(l, "winnerId", new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.get_winnerId), new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.set_winnerId), true);
		// Naming ProtocolBase as the parent links this binding to the base type's, so members
		// declared there stay reachable from Lua.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2076_GC_CONTEST_DICE.constructor), typeof(C2076_GC_CONTEST_DICE), typeof(ProtocolBase));
	}
}
