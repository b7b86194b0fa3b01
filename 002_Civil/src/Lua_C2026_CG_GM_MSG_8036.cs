/*
 * Exposes C2026_CG_GM_MSG_8036 to Lua with four string fields, type, msg, name and contact, each
 * with a getter and a setter. All eight accessors share one shape: checkSelf fetches argument 1
 * and it is cast to this class. A getter pushes the field and returns 1, while a setter reads
 * argument 2 as a string, stores it and returns 0. Exceptions become Lua errors through
 * luaL_error. reg registers the fields as instance members and makes ProtocolBase the parent
 * metatable; no CmdKey is exposed here.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;

public class Lua_C2026_CG_GM_MSG_8036 : LuaObject
{
	public Lua_C2026_CG_GM_MSG_8036()
	{
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// The new object is pushed to Lua and returned as the single result.
			C2026_CG_GM_MSG_8036 o = new C2026_CG_GM_MSG_8036();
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
	public static int get_type(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_GM_MSG_8036 self = (C2026_CG_GM_MSG_8036)LuaObject.checkSelf(l);
			// The cast throws if argument 1 holds an object of another class, and the catch
			// reports that as a Lua error.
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
			C2026_CG_GM_MSG_8036 self = (C2026_CG_GM_MSG_8036)LuaObject.checkSelf(l);
			string type;
			// The field is named type, but it is a plain string here, not a Type.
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

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_msg(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_GM_MSG_8036 self = (C2026_CG_GM_MSG_8036)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.msg);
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
			C2026_CG_GM_MSG_8036 self = (C2026_CG_GM_MSG_8036)LuaObject.checkSelf(l);
			string msg;
			// Same read-and-store sequence as set_type; only the target field differs.
			LuaObject.checkType(l, 2, out msg);
			self.msg = msg;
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
	public static int get_name(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_GM_MSG_8036 self = (C2026_CG_GM_MSG_8036)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.name);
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
	public static int set_name(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_GM_MSG_8036 self = (C2026_CG_GM_MSG_8036)LuaObject.checkSelf(l);
			string name;
			LuaObject.checkType(l, 2, out name);
			// Writes the name field on the protocol object, not any name on the Lua side.
			self.name = name;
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
	public static int get_contact(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_GM_MSG_8036 self = (C2026_CG_GM_MSG_8036)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.contact);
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
	public static int set_contact(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_GM_MSG_8036 self = (C2026_CG_GM_MSG_8036)LuaObject.checkSelf(l);
			string contact;
			LuaObject.checkType(l, 2, out contact);
			self.contact = contact;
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
		LuaObject.getTypeTable(l, "C2026_CG_GM_MSG_8036");
		// Each of the four fields is added with both accessors and instance set to true, so Lua
		// reads and writes them per object.
		LuaObject.addMember(l, "type", get_type, set_type, true);
		LuaObject.addMember(l, "msg", get_msg, set_msg, true);
		LuaObject.addMember(l, "name", get_name, set_name, true);
		LuaObject.addMember(l, "contact", get_contact, set_contact, true);
		// Must be the last call: it turns the table built above into the type's metatable, with
		// ProtocolBase as parent.
		LuaObject.createTypeMetatable(l, constructor, typeof(C2026_CG_GM_MSG_8036), typeof(Net.Package.ProtocolBase));
	}
}
