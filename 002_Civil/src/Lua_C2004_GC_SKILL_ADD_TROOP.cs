/*
 * Exposes the C2004_GC_SKILL_ADD_TROOP packet class to Lua, covering a read-only CmdKey plus
 * read-write status, visualId, x, y, skillId, skillModelId and effectModelId. Getters take the
 * packet from stack slot 1 and push one field, returning 1. Setters read slot 2 as the field's own
 * type and return 0. reg registers every pair on the type table and then builds the metatable with
 * the constructor and ProtocolBase as base type. Any failure inside a callback is reported to Lua
 * as an error carrying the exception text.
 */
using System;
using LuaInterface;
using Net.Package;
using SLua;

public class Lua_C2004_GC_SKILL_ADD_TROOP : SLua.LuaObject
{
	public Lua_C2004_GC_SKILL_ADD_TROOP()
	{
	}

	/// <summary>
	/// Creates a packet with default field values and leaves it as the single return value, so the
	/// function returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = new C2004_GC_SKILL_ADD_TROOP();
			LuaObject.pushValue(l, c2004_GC_SKILL_ADD_TROOP);
			result = 1;
		}
		catch (Exception e)
		{
			// The 0 result tells Lua nothing was pushed, since the exception stopped the call
			// before pushValue.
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
			// Here the fixed value is 20041031. No object is read from the stack, so the value
			// does not depend on the instance it is accessed through.
			LuaObject.pushValue(l, 20041031);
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
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_SKILL_ADD_TROOP.status);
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
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			short status;
			LuaObject.checkType(l, 2, out status);
			c2004_GC_SKILL_ADD_TROOP.status = status;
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
	public static int get_visualId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			// visualId is pushed as an int, the same way as the three id fields further down.
			LuaObject.pushValue(l, c2004_GC_SKILL_ADD_TROOP.visualId);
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
	public static int set_visualId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			int visualId;
			LuaObject.checkType(l, 2, out visualId);
			c2004_GC_SKILL_ADD_TROOP.visualId = visualId;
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
	public static int get_x(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_SKILL_ADD_TROOP.x);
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
	public static int set_x(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			// x and y are the only fields read as float. A Lua number such as 12.5 keeps its
			// fraction here, while the int setters use an int read.
			float x;
			LuaObject.checkType(l, 2, out x);
			c2004_GC_SKILL_ADD_TROOP.x = x;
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
	public static int get_y(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_SKILL_ADD_TROOP.y);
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
	public static int set_y(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			// y follows the same float path as x. Both coordinates are stored separately, so
			// setting one leaves the other unchanged.
			float y;
			LuaObject.checkType(l, 2, out y);
			c2004_GC_SKILL_ADD_TROOP.y = y;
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
	public static int get_skillId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_SKILL_ADD_TROOP.skillId);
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
	public static int set_skillId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			// skillId, skillModelId and effectModelId each take their own int from slot 2. Writing
			// one does not affect the others.
			int skillId;
			LuaObject.checkType(l, 2, out skillId);
			c2004_GC_SKILL_ADD_TROOP.skillId = skillId;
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
	public static int get_skillModelId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_SKILL_ADD_TROOP.skillModelId);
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
	public static int set_skillModelId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			int skillModelId;
			LuaObject.checkType(l, 2, out skillModelId);
			c2004_GC_SKILL_ADD_TROOP.skillModelId = skillModelId;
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
	public static int get_effectModelId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2004_GC_SKILL_ADD_TROOP.effectModelId);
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
	public static int set_effectModelId(IntPtr l)
	{
		int result;
		try
		{
			C2004_GC_SKILL_ADD_TROOP c2004_GC_SKILL_ADD_TROOP = (C2004_GC_SKILL_ADD_TROOP)LuaObject.checkSelf(l);
			int effectModelId;
			LuaObject.checkType(l, 2, out effectModelId);
			// The packet is a reference taken from the stack, so the assignment changes the object
			// the script holds.
			c2004_GC_SKILL_ADD_TROOP.effectModelId = effectModelId;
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
	/// The type table from getTypeTable collects all members before createTypeMetatable completes
	/// it. A new field needs its own getter and setter pair and an addMember call placed before the
	/// last line.
	/// </summary>
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2004_GC_SKILL_ADD_TROOP");
		// CmdKey is the only member with a null setter and false. The seven field members pass
		// true.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.get_status), new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.set_status), true);
		LuaObject.addMember(l, "visualId", new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.get_visualId), new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.set_visualId), true);
		LuaObject.addMember(l, "x", new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.get_x), new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.set_x), true);
		LuaObject.addMember(l, "y", new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.get_y), new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.set_y), true);
		LuaObject.addMember(l, "skillId", new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.get_skillId), new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.set_skillId), true);
		LuaObject.addMember(l, "skillModelId", new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.get_skillModelId), new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.set_skillModelId), true);
		LuaObject.addMember(l, "effectModelId", new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.get_effectModelId), new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.set_effectModelId), true);
		// Links the binding to ProtocolBase's binding and installs the constructor callback,
		// finishing the registration.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2004_GC_SKILL_ADD_TROOP.constructor), typeof(C2004_GC_SKILL_ADD_TROOP), typeof(ProtocolBase));
	}
}
