/*
 * Exposes the C2035_GC_GANG_DISMISS packet to Lua. reg registers a constructor, a read-only
 * CmdKey, and read-write status and dismissTime properties. The getters take the instance from
 * stack slot 1 and push one value. The setters read the new value from slot 2 and push nothing.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;
public class Lua_C2035_GC_GANG_DISMISS : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_DISMISS o = new C2035_GC_GANG_DISMISS();
			LuaObject.pushValue(l, (object)o);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			// The constructor takes no arguments from Lua, so an error here can only come from
			// creating or pushing the object.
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
			// No instance is read, so Lua can get this constant from the type table alone.
			LuaObject.pushValue(l, 20351040);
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
			C2035_GC_GANG_DISMISS c2035_GC_GANG_DISMISS = (C2035_GC_GANG_DISMISS)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2035_GC_GANG_DISMISS.status);
			result = 1;
		}
		catch (Exception e)
		{
			// A failed checkSelf also lands here, for example when slot 1 holds something other
			// than this packet type, and it is reported as a Lua error.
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
			C2035_GC_GANG_DISMISS c2035_GC_GANG_DISMISS = (C2035_GC_GANG_DISMISS)LuaObject.checkSelf(l);
			short status;
			LuaObject.checkType(l, 2, out status);
			c2035_GC_GANG_DISMISS.status = status;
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
	public static int get_dismissTime(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_DISMISS c2035_GC_GANG_DISMISS = (C2035_GC_GANG_DISMISS)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2035_GC_GANG_DISMISS.dismissTime);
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
	public static int set_dismissTime(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_DISMISS c2035_GC_GANG_DISMISS = (C2035_GC_GANG_DISMISS)LuaObject.checkSelf(l);
			long dismissTime;
			// dismissTime is a long, so the long overload of checkType is used, and the value is
			// stored as given, with no range check in this method.
			LuaObject.checkType(l, 2, out dismissTime);
			c2035_GC_GANG_DISMISS.dismissTime = dismissTime;
			// The 0 means no values are pushed back to Lua.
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
		// The member registrations below depend on this table being pushed first.
		LuaObject.getTypeTable(l, "C2035_GC_GANG_DISMISS");
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2035_GC_GANG_DISMISS.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2035_GC_GANG_DISMISS.get_status), new LuaCSFunction(Lua_C2035_GC_GANG_DISMISS.set_status), true);
		LuaObject.addMember(l, "dismissTime", new LuaCSFunction(Lua_C2035_GC_GANG_DISMISS.get_dismissTime), new LuaCSFunction(Lua_C2035_GC_GANG_DISMISS.set_dismissTime), true);
		// The constructor is attached here, with ProtocolBase as the parent type.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2035_GC_GANG_DISMISS.constructor), typeof(C2035_GC_GANG_DISMISS), typeof(ProtocolBase));
	}
}
