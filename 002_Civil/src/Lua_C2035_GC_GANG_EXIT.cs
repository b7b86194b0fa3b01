/*
 * Exposes the C2035_GC_GANG_EXIT packet to Lua. Besides the constant CmdKey, it carries only a
 * read-write status field. reg fills the type table and then attaches the constructor with
 * ProtocolBase as the parent type.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;
public class Lua_C2035_GC_GANG_EXIT : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_EXIT o = new C2035_GC_GANG_EXIT();
			LuaObject.pushValue(l, (object)o);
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
			// The same constant comes back on every call, and no argument is checked.
			LuaObject.pushValue(l, 20351048);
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
			C2035_GC_GANG_EXIT c2035_GC_GANG_EXIT = (C2035_GC_GANG_EXIT)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2035_GC_GANG_EXIT.status);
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
			C2035_GC_GANG_EXIT c2035_GC_GANG_EXIT = (C2035_GC_GANG_EXIT)LuaObject.checkSelf(l);
			short status;
			// The value in slot 2 must convert to a short, the declared type of status.
			LuaObject.checkType(l, 2, out status);
			c2035_GC_GANG_EXIT.status = status;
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
		// This must come first, because the addMember calls fill the table it pushes.
		LuaObject.getTypeTable(l, "C2035_GC_GANG_EXIT");
		// The null setter and false flag register CmdKey as read-only and tied to the type, not to
		// an instance.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2035_GC_GANG_EXIT.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2035_GC_GANG_EXIT.get_status), new LuaCSFunction(Lua_C2035_GC_GANG_EXIT.set_status), true);
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2035_GC_GANG_EXIT.constructor), typeof(C2035_GC_GANG_EXIT), typeof(ProtocolBase));
	}
}
