/*
 * Binds C2025_GC_FRIST_RECHARGE_RECEIVE for Lua with a constructor, a static fixed CmdKey, and a
 * readable and writable short status. Each accessor turns exceptions into Lua errors. reg opens
 * the type table, adds the members, then closes it into a metatable with ProtocolBase as parent.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;
using Net.Package;

public class Lua_C2025_GC_FRIST_RECHARGE_RECEIVE : LuaObject
{
	public Lua_C2025_GC_FRIST_RECHARGE_RECEIVE()
	{
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2025_GC_FRIST_RECHARGE_RECEIVE o = new C2025_GC_FRIST_RECHARGE_RECEIVE();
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
			// This follows the same pattern as the other protocol bindings: a fixed number, pushed
			// with no instance check.
			LuaObject.pushValue(l, 20258204);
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
			C2025_GC_FRIST_RECHARGE_RECEIVE self = (C2025_GC_FRIST_RECHARGE_RECEIVE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.status);
			// One result is reported: the status value now on top of the Lua stack.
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
			C2025_GC_FRIST_RECHARGE_RECEIVE self = (C2025_GC_FRIST_RECHARGE_RECEIVE)LuaObject.checkSelf(l);
			short status;
			LuaObject.checkType(l, 2, out status);
			self.status = status;
			// Zero results are reported because assignment returns nothing to Lua.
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
		LuaObject.getTypeTable(l, "C2025_GC_FRIST_RECHARGE_RECEIVE");
		LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		LuaObject.addMember(l, "status", get_status, set_status, true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2025_GC_FRIST_RECHARGE_RECEIVE), typeof(Net.Package.ProtocolBase));
	}
}
