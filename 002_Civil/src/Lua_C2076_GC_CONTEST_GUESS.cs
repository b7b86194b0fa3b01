/*
 * Binds the C2076_GC_CONTEST_GUESS packet to Lua with SLua, following the same pattern as the
 * other contest packet bindings. reg registers a constant CmdKey plus getter and setter pairs for
 * status, contestType, roomIndex, playerId, gold, position and leftGuessCount, then creates the
 * metatable that routes calls on the type to constructor. Each callback works on the Lua stack:
 * slot 1 is the packet instance, slot 2 is the assigned value, and the return value counts the
 * results pushed. Failures anywhere inside a callback are caught and raised as Lua errors carrying
 * the exception text.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;
using UnityEngine;

public class Lua_C2076_GC_CONTEST_GUESS : SLua.LuaObject
{
	public Lua_C2076_GC_CONTEST_GUESS()
	{
	}

	/// <summary>
	/// Invoked when Lua script constructs the type; pushes one new packet object and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_GUESS o = new C2076_GC_CONTEST_GUESS();
			LuaObject.pushValue(l, o);
			result = 1;
		}
		catch (Exception e)
		{
			// Without this catch the exception would unwind through a native callback; instead its
			// text is raised as a Lua error and 0 values are reported.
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
			// This constant does not depend on any packet instance, so Lua can read it from the
			// type itself, as registered in reg.
			LuaObject.pushValue(l, 20761008);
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
			// The cast fails with an exception when slot 1 holds an object of another type, and
			// the catch then turns that into a Lua error.
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_GUESS.status);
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
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			short status;
			// status is a short, so checkType must convert the Lua argument at slot 2 to that
			// width before the field is assigned.
			LuaObject.checkType(l, 2, out status);
			c2076_GC_CONTEST_GUESS.status = status;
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
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_GUESS.contestType);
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
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			int contestType;
			LuaObject.checkType(l, 2, out contestType);
			c2076_GC_CONTEST_GUESS.contestType = contestType;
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
	public static int get_roomIndex(IntPtr l)
	{
		int result;
		try
		{
			// roomIndex is read straight from the instance field and pushed as one Lua value.
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_GUESS.roomIndex);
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
	public static int set_roomIndex(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			int roomIndex;
			// For example, pkt.roomIndex = 3 in Lua reaches this call with 3 at slot 2, and the
			// field then holds 3.
			LuaObject.checkType(l, 2, out roomIndex);
			c2076_GC_CONTEST_GUESS.roomIndex = roomIndex;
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
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_GUESS.playerId);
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
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			long playerId;
			LuaObject.checkType(l, 2, out playerId);
			c2076_GC_CONTEST_GUESS.playerId = playerId;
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
	public static int get_gold(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			// gold is a long field, unlike the int fields beside it, and is pushed at that type.
			LuaObject.pushValue(l, c2076_GC_CONTEST_GUESS.gold);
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
	public static int set_gold(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			long gold;
			// The value at slot 2 is read as a long to match the gold field; a non-numeric
			// argument makes checkType throw, and the catch reports it.
			LuaObject.checkType(l, 2, out gold);
			c2076_GC_CONTEST_GUESS.gold = gold;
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
	public static int get_position(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_GUESS.position);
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
	public static int set_position(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			int position;
			// position is read as an int from slot 2 and stored with no range check in this
			// binding.
			LuaObject.checkType(l, 2, out position);
			c2076_GC_CONTEST_GUESS.position = position;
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
	public static int get_leftGuessCount(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			// leftGuessCount is pushed as the field currently holds it; this getter does not
			// change it.
			LuaObject.pushValue(l, c2076_GC_CONTEST_GUESS.leftGuessCount);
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
	public static int set_leftGuessCount(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_GUESS c2076_GC_CONTEST_GUESS = (C2076_GC_CONTEST_GUESS)LuaObject.checkSelf(l);
			int leftGuessCount;
			LuaObject.checkType(l, 2, out leftGuessCount);
			c2076_GC_CONTEST_GUESS.leftGuessCount = leftGuessCount;
			// 0 results: an assignment in Lua expects no return value.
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
		// All addMember calls must come after getTypeTable opens this table and before
		// createTypeMetatable finishes it.
		LuaObject.getTypeTable(l, "C2076_GC_CONTEST_GUESS");
		// No setter and false as the last argument: CmdKey is read-only and belongs to the type,
		// not to instances.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.get_status), new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.set_status), true);
		LuaObject.addMember(l, "contestType", new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.get_contestType), new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.set_contestType), true);
		LuaObject.addMember(l, "roomIndex", new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.get_roomIndex), new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.set_roomIndex), true);
		LuaObject.addMember(l, "playerId", new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.get_playerId), new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.set_playerId), true);
		LuaObject.addMember(l, "gold", new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.get_gold), new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.set_gold), true);
		LuaObject.addMember(l, "position", new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.get_position), new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.set_position), true);
		LuaObject.addMember(l, "leftGuessCount", new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.get_leftGuessCount), new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.set_leftGuessCount), true);
		// ProtocolBase is passed as the parent so the base type's members stay reachable through
		// this binding.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2076_GC_CONTEST_GUESS.constructor), typeof(C2076_GC_CONTEST_GUESS), typeof(ProtocolBase));
	}
}
