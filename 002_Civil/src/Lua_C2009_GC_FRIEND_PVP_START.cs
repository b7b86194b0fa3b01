/*
 * Exposes the C2009_GC_FRIEND_PVP_START packet to Lua with a static read-only CmdKey and a
 * read-write Int16 status on each instance. Lua creates packets through constructor, and each
 * accessor reports any exception as a Lua error instead of letting it escape.
 */
using System;
using UnityEngine;
using Net;
using SLua;
using LuaInterface;

public class Lua_C2009_GC_FRIEND_PVP_START : LuaObject
{
	public Lua_C2009_GC_FRIEND_PVP_START()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			object o = new C2009_GC_FRIEND_PVP_START();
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
			pushValue(l, C2009_GC_FRIEND_PVP_START.CmdKey);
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
			// Stack slot 1 must hold the packet itself, which Lua supplies for field access such
			// as pkt.status.
			C2009_GC_FRIEND_PVP_START self = (C2009_GC_FRIEND_PVP_START)checkSelf(l);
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
			C2009_GC_FRIEND_PVP_START self = (C2009_GC_FRIEND_PVP_START)checkSelf(l);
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

	static public void reg(IntPtr l)
	{
		getTypeTable(l, "C2009_GC_FRIEND_PVP_START");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		// Called after both addMember lines so that the finished metatable includes them;
		// ProtocolBase is given as the base type.
		createTypeMetatable(l, constructor, typeof(C2009_GC_FRIEND_PVP_START), typeof(Net.Package.ProtocolBase));
	}
}
