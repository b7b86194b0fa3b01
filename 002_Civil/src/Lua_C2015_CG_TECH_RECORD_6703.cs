/*
 * Binds C2015_CG_TECH_RECORD_6703 for Lua via SLua, with a constructor and two instance
 * properties, techId and type. Each accessor takes the object from the first stack slot. Getters
 * push one value, and setters read the second slot and push nothing.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;

using UnityEngine;
public class Lua_C2015_CG_TECH_RECORD_6703 : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_RECORD_6703 o = new C2015_CG_TECH_RECORD_6703();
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
	public static int get_techId(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_RECORD_6703 self = (C2015_CG_TECH_RECORD_6703)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.techId);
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
	public static int set_techId(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_RECORD_6703 self = (C2015_CG_TECH_RECORD_6703)LuaObject.checkSelf(l);
			long techId;
			// The value in stack slot 2 is read as a long, the same width the other tech bindings
			// here use for their id fields.
			LuaObject.checkType(l, 2, out techId);
			self.techId = techId;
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
	public static int get_type(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_RECORD_6703 self = (C2015_CG_TECH_RECORD_6703)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.type);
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
	public static int set_type(IntPtr l)
	{
		int result;
		try
		{
			C2015_CG_TECH_RECORD_6703 self = (C2015_CG_TECH_RECORD_6703)LuaObject.checkSelf(l);
			byte type;
			// type is read as a byte, so Lua must pass a number for it; a value checkType rejects
			// lands in the catch block and the field is left unchanged.
			LuaObject.checkType(l, 2, out type);
			self.type = type;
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
		LuaObject.getTypeTable(l, "C2015_CG_TECH_RECORD_6703");
		// The addMember calls sit between getTypeTable, which opens the type table, and
		// createTypeMetatable, which completes the type from the table they fill.
		LuaObject.addMember(l, "techId", new LuaCSFunction(Lua_C2015_CG_TECH_RECORD_6703.get_techId), new LuaCSFunction(Lua_C2015_CG_TECH_RECORD_6703.set_techId), true);
		LuaObject.addMember(l, "type", new LuaCSFunction(Lua_C2015_CG_TECH_RECORD_6703.get_type), new LuaCSFunction(Lua_C2015_CG_TECH_RECORD_6703.set_type), true);
		// ProtocolBase is passed as the base type, so this binding is attached beneath the
		// ProtocolBase binding rather than standing alone.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2015_CG_TECH_RECORD_6703.constructor), typeof(C2015_CG_TECH_RECORD_6703), typeof(ProtocolBase));
	}
}
