/*
 * Exposes the C2009_GC_FRIEND_PVP_REFUSE packet to Lua with only two members: the static CmdKey,
 * which Lua can read but not write, and a read-write Int16 status on each instance. constructor
 * lets Lua create a packet, and reg wires the three callbacks into the type table.
 */
using System;
using UnityEngine;
using Net;
using SLua;
using LuaInterface;

public class Lua_C2009_GC_FRIEND_PVP_REFUSE : LuaObject
{
	public Lua_C2009_GC_FRIEND_PVP_REFUSE()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			object o = new C2009_GC_FRIEND_PVP_REFUSE();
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
			pushValue(l, C2009_GC_FRIEND_PVP_REFUSE.CmdKey);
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
			C2009_GC_FRIEND_PVP_REFUSE self = (C2009_GC_FRIEND_PVP_REFUSE)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Returns 0 because an assignment from Lua leaves no result on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2009_GC_FRIEND_PVP_REFUSE self = (C2009_GC_FRIEND_PVP_REFUSE)checkSelf(l);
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
		// reg binds each callback under the exact string given, so these names must match what the
		// Lua scripts read.
		getTypeTable(l, "C2009_GC_FRIEND_PVP_REFUSE");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		createTypeMetatable(l, constructor, typeof(C2009_GC_FRIEND_PVP_REFUSE), typeof(Net.Package.ProtocolBase));
	}
}
