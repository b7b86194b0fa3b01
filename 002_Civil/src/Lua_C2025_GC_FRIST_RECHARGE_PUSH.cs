/*
 * Binds C2025_GC_FRIST_RECHARGE_PUSH for Lua the same way as the CHECK binding, minus the state
 * field. Lua can construct it, read its fixed CmdKey, and get or set the short status. reg wires
 * the accessors into a type table whose metatable inherits from ProtocolBase.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;
using Net.Package;

public class Lua_C2025_GC_FRIST_RECHARGE_PUSH : LuaObject
{
	public Lua_C2025_GC_FRIST_RECHARGE_PUSH()
	{
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2025_GC_FRIST_RECHARGE_PUSH o = new C2025_GC_FRIST_RECHARGE_PUSH();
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
			// The number is pushed without reading any instance, so it is reachable on the type
			// table as a static member.
			LuaObject.pushValue(l, 20258202);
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
			C2025_GC_FRIST_RECHARGE_PUSH self = (C2025_GC_FRIST_RECHARGE_PUSH)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.status);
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
			C2025_GC_FRIST_RECHARGE_PUSH self = (C2025_GC_FRIST_RECHARGE_PUSH)LuaObject.checkSelf(l);
			short status;
			// Argument 2 holds the value being assigned; argument 1 is the object already cast by
			// checkSelf.
			LuaObject.checkType(l, 2, out status);
			self.status = status;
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
		LuaObject.getTypeTable(l, "C2025_GC_FRIST_RECHARGE_PUSH");
		// Registered with a null setter and instance set to false, so Lua can read CmdKey but
		// cannot assign it.
		LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		LuaObject.addMember(l, "status", get_status, set_status, true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2025_GC_FRIST_RECHARGE_PUSH), typeof(Net.Package.ProtocolBase));
	}
}
