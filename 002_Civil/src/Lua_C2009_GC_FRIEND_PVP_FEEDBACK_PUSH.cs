/*
 * Exposes the C2009_GC_FRIEND_PVP_FEEDBACK_PUSH packet to Lua through SLua. reg builds the type
 * table, binding the static CmdKey as read-only and status and playerId as read-write instance
 * members, and attaches constructor so Lua can create instances. Every callback follows one
 * pattern: read arguments from the Lua stack, touch the packet, push results, and return how many
 * values it left for Lua. Any exception becomes a Lua error.
 */
using System;
using UnityEngine;
using Net;
using SLua;
using LuaInterface;

public class Lua_C2009_GC_FRIEND_PVP_FEEDBACK_PUSH : LuaObject
{
	public Lua_C2009_GC_FRIEND_PVP_FEEDBACK_PUSH()
	{
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback under
	/// ahead-of-time compilation; returning 1 tells Lua that one value, the new packet, is on the
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			object o = new C2009_GC_FRIEND_PVP_FEEDBACK_PUSH();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			// Turns the exception into a Lua error carrying its full text, so the failure surfaces
			// in the calling script instead of crossing back into native code as a managed
			// exception.
			LuaDLL.luaL_error(l, e.ToString());
 			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			pushValue(l, C2009_GC_FRIEND_PVP_FEEDBACK_PUSH.CmdKey);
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
			C2009_GC_FRIEND_PVP_FEEDBACK_PUSH self = (C2009_GC_FRIEND_PVP_FEEDBACK_PUSH)checkSelf(l);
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
			C2009_GC_FRIEND_PVP_FEEDBACK_PUSH self = (C2009_GC_FRIEND_PVP_FEEDBACK_PUSH)checkSelf(l);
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
			C2009_GC_FRIEND_PVP_FEEDBACK_PUSH self = (C2009_GC_FRIEND_PVP_FEEDBACK_PUSH)checkSelf(l);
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
			C2009_GC_FRIEND_PVP_FEEDBACK_PUSH self = (C2009_GC_FRIEND_PVP_FEEDBACK_PUSH)checkSelf(l);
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
		getTypeTable(l, "C2009_GC_FRIEND_PVP_FEEDBACK_PUSH");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "playerId", get_playerId, set_playerId, true);
		createTypeMetatable(l, constructor, typeof(C2009_GC_FRIEND_PVP_FEEDBACK_PUSH), typeof(Net.Package.ProtocolBase));
	}
}
