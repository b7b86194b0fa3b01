/*
 * Makes the C2004_GC_SEND_MESSAGE packet class usable from Lua, with a read-only CmdKey and
 * read-write status and msg fields. Each callback reads its arguments from the Lua stack, returns
 * the number of values it pushed, and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using Net.Package;
using SLua;

public class Lua_C2004_GC_SEND_MESSAGE : SLua.LuaObject
{
	public Lua_C2004_GC_SEND_MESSAGE()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SEND_MESSAGE c2004_GC_SEND_MESSAGE = new C2004_GC_SEND_MESSAGE();
			LuaObject.pushValue(l, c2004_GC_SEND_MESSAGE);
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
			// The constant 20041051 is pushed without reading self, so every instance reports the
			// same value.
			LuaObject.pushValue(l, 20041051);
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
			C2004_GC_SEND_MESSAGE c2004_GC_SEND_MESSAGE = (C2004_GC_SEND_MESSAGE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_SEND_MESSAGE.status);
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
			C2004_GC_SEND_MESSAGE c2004_GC_SEND_MESSAGE = (C2004_GC_SEND_MESSAGE)LuaObject.checkSelf(l);
			short status;
			LuaObject.checkType(l, 2, out status);
			c2004_GC_SEND_MESSAGE.status = status;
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
	public static int get_msg(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SEND_MESSAGE c2004_GC_SEND_MESSAGE = (C2004_GC_SEND_MESSAGE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_SEND_MESSAGE.msg);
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
	public static int set_msg(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SEND_MESSAGE c2004_GC_SEND_MESSAGE = (C2004_GC_SEND_MESSAGE)LuaObject.checkSelf(l);
			// msg is read from stack slot 2 as a string and stored as-is on the packet taken from
			// slot 1.
			string msg;
			LuaObject.checkType(l, 2, out msg);
			c2004_GC_SEND_MESSAGE.msg = msg;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Registers CmdKey, status and msg on the type table, then completes the metatable with the
	/// constructor and ProtocolBase as base type.
	/// </summary>
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2004_GC_SEND_MESSAGE");
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2004_GC_SEND_MESSAGE.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2004_GC_SEND_MESSAGE.get_status), new LuaCSFunction(Lua_C2004_GC_SEND_MESSAGE.set_status), true);
		LuaObject.addMember(l, "msg", new LuaCSFunction(Lua_C2004_GC_SEND_MESSAGE.get_msg), new LuaCSFunction(Lua_C2004_GC_SEND_MESSAGE.set_msg), true);
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2004_GC_SEND_MESSAGE.constructor), typeof(C2004_GC_SEND_MESSAGE), typeof(ProtocolBase));
	}
}
