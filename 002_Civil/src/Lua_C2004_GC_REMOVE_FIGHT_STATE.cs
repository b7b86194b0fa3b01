/*
 * Binds the C2004_GC_REMOVE_FIGHT_STATE packet class to Lua so scripts can construct it and access
 * its status, target_id and state fields. Getters take the packet from stack slot 1 and push one
 * field. Setters read a typed value from slot 2 and assign it. reg attaches all of this to the
 * type table, with ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using Net.Package;
using SLua;

public class Lua_C2004_GC_REMOVE_FIGHT_STATE : SLua.LuaObject
{
	public Lua_C2004_GC_REMOVE_FIGHT_STATE()
	{
	}

	/// <summary>
	/// Returns 1 because the new packet, with default field values, is the only value pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_FIGHT_STATE c2004_GC_REMOVE_FIGHT_STATE = new C2004_GC_REMOVE_FIGHT_STATE();
			LuaObject.pushValue(l, c2004_GC_REMOVE_FIGHT_STATE);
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
			// The constant 20041034 is pushed without touching the stack's object, so it is the
			// same for every instance.
			LuaObject.pushValue(l, 20041034);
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
			C2004_GC_REMOVE_FIGHT_STATE c2004_GC_REMOVE_FIGHT_STATE = (C2004_GC_REMOVE_FIGHT_STATE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_REMOVE_FIGHT_STATE.status);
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
			// A Lua error is raised through the catch below if slot 1 does not hold this packet
			// type.
			C2004_GC_REMOVE_FIGHT_STATE c2004_GC_REMOVE_FIGHT_STATE = (C2004_GC_REMOVE_FIGHT_STATE)LuaObject.checkSelf(l);
			short status;
			LuaObject.checkType(l, 2, out status);
			c2004_GC_REMOVE_FIGHT_STATE.status = status;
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
	public static int get_target_id(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_FIGHT_STATE c2004_GC_REMOVE_FIGHT_STATE = (C2004_GC_REMOVE_FIGHT_STATE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_REMOVE_FIGHT_STATE.target_id);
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
	public static int set_target_id(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_REMOVE_FIGHT_STATE c2004_GC_REMOVE_FIGHT_STATE = (C2004_GC_REMOVE_FIGHT_STATE)LuaObject.checkSelf(l);
			// target_id is read as an int from slot 2, while status uses a short and state a byte.
			// Each setter's checkType uses the field's own width.
			int target_id;
			LuaObject.checkType(l, 2, out target_id);
			c2004_GC_REMOVE_FIGHT_STATE.target_id = target_id;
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
			C2004_GC_REMOVE_FIGHT_STATE c2004_GC_REMOVE_FIGHT_STATE = (C2004_GC_REMOVE_FIGHT_STATE)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_REMOVE_FIGHT_STATE.state);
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
			C2004_GC_REMOVE_FIGHT_STATE c2004_GC_REMOVE_FIGHT_STATE = (C2004_GC_REMOVE_FIGHT_STATE)LuaObject.checkSelf(l);
			// The value is read as a byte, the narrowest type among this packet's fields.
			byte state;
			LuaObject.checkType(l, 2, out state);
			c2004_GC_REMOVE_FIGHT_STATE.state = state;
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
	/// getTypeTable must run first so that addMember has a table to fill. createTypeMetatable
	/// closes the registration and must stay last.
	/// </summary>
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2004_GC_REMOVE_FIGHT_STATE");
		// The false flag and null setter make CmdKey read-only from Lua. The three fields below
		// pass true.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2004_GC_REMOVE_FIGHT_STATE.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2004_GC_REMOVE_FIGHT_STATE.get_status), new LuaCSFunction(Lua_C2004_GC_REMOVE_FIGHT_STATE.set_status), true);
		LuaObject.addMember(l, "target_id", new LuaCSFunction(Lua_C2004_GC_REMOVE_FIGHT_STATE.get_target_id), new LuaCSFunction(Lua_C2004_GC_REMOVE_FIGHT_STATE.set_target_id), true);
		LuaObject.addMember(l, "state", new LuaCSFunction(Lua_C2004_GC_REMOVE_FIGHT_STATE.get_state), new LuaCSFunction(Lua_C2004_GC_REMOVE_FIGHT_STATE.set_state), true);
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2004_GC_REMOVE_FIGHT_STATE.constructor), typeof(C2004_GC_REMOVE_FIGHT_STATE), typeof(ProtocolBase));
	}
}
