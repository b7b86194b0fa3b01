/*
 * Binds the C2009_GC_FRIEND_PVP_REFUSE_PUSH packet for Lua. reg publishes a read-only static
 * CmdKey and the instance fields status (Int16) and playerId (Int64), and sets constructor and the
 * ProtocolBase base on the metatable. Each accessor casts the first stack value to this packet
 * type before reading or writing a field, and reports any failure as a Lua error.
 */
using System;
using UnityEngine;
using Net;
using SLua;
using LuaInterface;

public class Lua_C2009_GC_FRIEND_PVP_REFUSE_PUSH : LuaObject
{
	public Lua_C2009_GC_FRIEND_PVP_REFUSE_PUSH()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			object o = new C2009_GC_FRIEND_PVP_REFUSE_PUSH();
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
			pushValue(l, C2009_GC_FRIEND_PVP_REFUSE_PUSH.CmdKey);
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
			C2009_GC_FRIEND_PVP_REFUSE_PUSH self = (C2009_GC_FRIEND_PVP_REFUSE_PUSH)checkSelf(l);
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
			C2009_GC_FRIEND_PVP_REFUSE_PUSH self = (C2009_GC_FRIEND_PVP_REFUSE_PUSH)checkSelf(l);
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
			// Pushes the stored Int64 as the accessor's one result; reading the field does not
			// change the packet.
			C2009_GC_FRIEND_PVP_REFUSE_PUSH self = (C2009_GC_FRIEND_PVP_REFUSE_PUSH)checkSelf(l);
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
			// Calling this setter on a different packet type fails at this cast, so a value meant
			// for one packet cannot land in another.
			C2009_GC_FRIEND_PVP_REFUSE_PUSH self = (C2009_GC_FRIEND_PVP_REFUSE_PUSH)checkSelf(l);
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

	static public void reg(IntPtr l)
	{
		getTypeTable(l, "C2009_GC_FRIEND_PVP_REFUSE_PUSH");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		// true marks playerId as an instance member, so Lua reads it from each packet object
		// rather than from the type table.
		addMember(l, "playerId", get_playerId, set_playerId, true);
		createTypeMetatable(l, constructor, typeof(C2009_GC_FRIEND_PVP_REFUSE_PUSH), typeof(Net.Package.ProtocolBase));
	}
}
