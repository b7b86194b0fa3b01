/*
 * Exposes the C2025_GC_FRIST_RECHARGE_CHECK protocol object to Lua through SLua. Lua can create
 * one, read a fixed CmdKey number from the type, and read or write its status and state fields.
 * reg builds the type table, attaches each accessor, then closes it into a metatable whose parent
 * is ProtocolBase, so base members resolve as well. Every callback returns how many values it left
 * on the Lua stack, and it turns any C# exception into a Lua error instead of letting it escape.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;
using Net.Package;

public class Lua_C2025_GC_FRIST_RECHARGE_CHECK : LuaObject
{
	public Lua_C2025_GC_FRIST_RECHARGE_CHECK()
	{
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// Returns 1 because the new object is the single value pushed back to the Lua caller.
			C2025_GC_FRIST_RECHARGE_CHECK o = new C2025_GC_FRIST_RECHARGE_CHECK();
			LuaObject.pushValue(l, o);
			result = 1;
		}
		catch (Exception e)
		{
			// luaL_error raises a Lua error carrying the exception text; the 0 below only
			// satisfies the C# signature.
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
			// No checkSelf here: the value is fixed in this method, so Lua can read it from the
			// type without an instance.
			LuaObject.pushValue(l, 20258201);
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
			C2025_GC_FRIST_RECHARGE_CHECK self = (C2025_GC_FRIST_RECHARGE_CHECK)LuaObject.checkSelf(l);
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
			C2025_GC_FRIST_RECHARGE_CHECK self = (C2025_GC_FRIST_RECHARGE_CHECK)LuaObject.checkSelf(l);
			short status;
			// Argument 1 is the object fetched by checkSelf and argument 2 is the value being
			// assigned, read as a short.
			LuaObject.checkType(l, 2, out status);
			self.status = status;
			// A setter leaves nothing on the stack, so it reports 0 results.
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
	public static int get_state(IntPtr l)
	{
		int result;
		try
		{
			C2025_GC_FRIST_RECHARGE_CHECK self = (C2025_GC_FRIST_RECHARGE_CHECK)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.state);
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
	public static int set_state(IntPtr l)
	{
		int result;
		try
		{
			C2025_GC_FRIST_RECHARGE_CHECK self = (C2025_GC_FRIST_RECHARGE_CHECK)LuaObject.checkSelf(l);
			byte state;
			// state is read and stored as a byte, unlike status, which is a short.
			LuaObject.checkType(l, 2, out state);
			self.state = state;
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
		// Order matters: the type table is opened here before any member is added, and
		// createTypeMetatable closes it last.
		LuaObject.getTypeTable(l, "C2025_GC_FRIST_RECHARGE_CHECK");
		// The false flag and the null setter register CmdKey as a static, read-only member.
		LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		LuaObject.addMember(l, "status", get_status, set_status, true);
		LuaObject.addMember(l, "state", get_state, set_state, true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2025_GC_FRIST_RECHARGE_CHECK), typeof(Net.Package.ProtocolBase));
	}
}
