/*
 * Provides the SLua binding for the C2076_GC_CONTEST_PUSH_READY_DICE packet: a fixed CmdKey,
 * read/write status and contestType, and read/write access to the diceContesterList array. reg
 * registers these members on the packet's type table and then creates the metatable that ties
 * constructor and the ProtocolBase parent to it. All callbacks share one pattern: the packet comes
 * from Lua stack slot 1, a new value from slot 2, the return value counts pushed results, and
 * exceptions are raised as Lua errors.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;
using UnityEngine;

public class Lua_C2076_GC_CONTEST_PUSH_READY_DICE : SLua.LuaObject
{
	public Lua_C2076_GC_CONTEST_PUSH_READY_DICE()
	{
	}

	/// <summary>
	/// Lua calling the type ends up here; a new packet with default fields is pushed as the single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_PUSH_READY_DICE o = new C2076_GC_CONTEST_PUSH_READY_DICE();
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
			// The key is pushed as a constant and needs no instance, so reg registers it without a
			// setter and as a type member.
			LuaObject.pushValue(l, 20761014);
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
			// A non-packet object at slot 1 makes this cast throw, which the catch reports to Lua.
			C2076_GC_CONTEST_PUSH_READY_DICE c2076_GC_CONTEST_PUSH_READY_DICE = (C2076_GC_CONTEST_PUSH_READY_DICE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_PUSH_READY_DICE.status);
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
			C2076_GC_CONTEST_PUSH_READY_DICE c2076_GC_CONTEST_PUSH_READY_DICE = (C2076_GC_CONTEST_PUSH_READY_DICE)LuaObject.checkSelf(l);
			short status;
			// Narrowed to short to match the status field; an argument that cannot be read this
			// way throws and becomes a Lua error.
			LuaObject.checkType(l, 2, out status);
			c2076_GC_CONTEST_PUSH_READY_DICE.status = status;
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
			C2076_GC_CONTEST_PUSH_READY_DICE c2076_GC_CONTEST_PUSH_READY_DICE = (C2076_GC_CONTEST_PUSH_READY_DICE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2076_GC_CONTEST_PUSH_READY_DICE.contestType);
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
			C2076_GC_CONTEST_PUSH_READY_DICE c2076_GC_CONTEST_PUSH_READY_DICE = (C2076_GC_CONTEST_PUSH_READY_DICE)LuaObject.checkSelf(l);
			int contestType;
			LuaObject.checkType(l, 2, out contestType);
			c2076_GC_CONTEST_PUSH_READY_DICE.contestType = contestType;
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
	public static int get_diceContesterList(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_PUSH_READY_DICE c2076_GC_CONTEST_PUSH_READY_DICE = (C2076_GC_CONTEST_PUSH_READY_DICE)LuaObject.checkSelf(l);
			// The whole listDiceContester array is handed to pushValue in one call; the getter
			// never reads its elements individually.
			LuaObject.pushValue(l, c2076_GC_CONTEST_PUSH_READY_DICE.diceContesterList);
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
	public static int set_diceContesterList(IntPtr l)
	{
		int result;
		try
		{
			C2076_GC_CONTEST_PUSH_READY_DICE c2076_GC_CONTEST_PUSH_READY_DICE = (C2076_GC_CONTEST_PUSH_READY_DICE)LuaObject.checkSelf(l);
			listDiceContester[] diceContesterList;
			// The generic form is needed here because the field is an array of listDiceContester
			// rather than a primitive; a slot-2 value that cannot be read as that array type makes
			// checkType throw.
			LuaObject.checkType<listDiceContester[]>(l, 2, out diceContesterList);
			// The array produced by checkType takes the place of the one the field held before.
			c2076_GC_CONTEST_PUSH_READY_DICE.diceContesterList = diceContesterList;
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
		// getTypeTable must come first; every addMember below writes into the table it opens.
		LuaObject.getTypeTable(l, "C2076_GC_CONTEST_PUSH_READY_DICE");
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_DICE.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_DICE.get_status), new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_DICE.set_status), true);
		LuaObject.addMember(l, "contestType", new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_DICE.get_contestType), new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_DICE.set_contestType), true);
		// Registered with both getter and setter and true, so Lua scripts on an instance can read
		// and replace the list.
		LuaObject.addMember(l, "diceContesterList", new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_DICE.get_diceContesterList), new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_DICE.set_diceContesterList), true);
		// This call finishes the type table, so any member added later would have to go above it;
		// ProtocolBase is named as the parent type.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2076_GC_CONTEST_PUSH_READY_DICE.constructor), typeof(C2076_GC_CONTEST_PUSH_READY_DICE), typeof(ProtocolBase));
	}
}
