/*
 * Makes the C2009_GC_FRIEND_PVP_PUSH packet usable from Lua. reg binds a read-only static CmdKey
 * and the read-write instance fields status, playerId, startTime and endTime, then builds the
 * metatable with constructor and with ProtocolBase as the base. The getters and setters share one
 * shape: fetch the packet from stack slot 1, then either push a field or store the value from slot
 * 2.
 */
using System;
using UnityEngine;
using Net;
using SLua;
using LuaInterface;

public class Lua_C2009_GC_FRIEND_PVP_PUSH : LuaObject
{
	public Lua_C2009_GC_FRIEND_PVP_PUSH()
	{
	}

	/// <summary>
	/// Takes no Lua arguments; it creates a packet with whatever its parameterless constructor sets
	/// and hands it to Lua as the single return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			object o = new C2009_GC_FRIEND_PVP_PUSH();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
 			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			pushValue(l, C2009_GC_FRIEND_PVP_PUSH.CmdKey);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_PUSH self = (C2009_GC_FRIEND_PVP_PUSH)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_PUSH self = (C2009_GC_FRIEND_PVP_PUSH)checkSelf(l);
			// If checkType fails, the assignment below is never reached, so status keeps its old
			// value.
			System.Int16 v;
			checkType(l, 2, out v);
			self.status = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_PUSH self = (C2009_GC_FRIEND_PVP_PUSH)checkSelf(l);
			pushValue(l, self.playerId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_PUSH self = (C2009_GC_FRIEND_PVP_PUSH)checkSelf(l);
			// playerId, startTime and endTime are all Int64, so the Lua argument is read as a
			// 64-bit integer before it is stored.
			System.Int64 v;
			checkType(l, 2, out v);
			self.playerId = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_startTime(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_PUSH self = (C2009_GC_FRIEND_PVP_PUSH)checkSelf(l);
			pushValue(l, self.startTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_startTime(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_PUSH self = (C2009_GC_FRIEND_PVP_PUSH)checkSelf(l);
			System.Int64 v;
			checkType(l, 2, out v);
			// The value is stored as given; nothing here checks that startTime comes before
			// endTime.
			self.startTime = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_endTime(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_PUSH self = (C2009_GC_FRIEND_PVP_PUSH)checkSelf(l);
			pushValue(l, self.endTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_endTime(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_PUSH self = (C2009_GC_FRIEND_PVP_PUSH)checkSelf(l);
			System.Int64 v;
			checkType(l, 2, out v);
			self.endTime = v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l)
	{
		// Lua code reaches the type under the name passed here, and each addMember string becomes
		// a Lua-side field name.
		getTypeTable(l, "C2009_GC_FRIEND_PVP_PUSH");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "playerId", get_playerId, set_playerId, true);
		addMember(l, "startTime", get_startTime, set_startTime, true);
		addMember(l, "endTime", get_endTime, set_endTime, true);
		createTypeMetatable(l, constructor, typeof(C2009_GC_FRIEND_PVP_PUSH), typeof(Net.Package.ProtocolBase));
	}
}
