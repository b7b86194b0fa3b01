/*
 * Lua bindings for the two request bodies: each has a constructor callback that pushes a new
 * instance, and reg registers the type with ProtocolBase as parent. Neither class declares a
 * CmdKey, so no CmdKey getter is registered.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2004_CG_BATTLE_WIN_1056 : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2004_CG_BATTLE_WIN_1056 created = new C2004_CG_BATTLE_WIN_1056();
			pushValue(l, created);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l)
	{
		// The empty-payload message exposes only construction, since its class declares no fields.
		getTypeTable(l, "C2004_CG_BATTLE_WIN_1056");
		createTypeMetatable(l, constructor, typeof(C2004_CG_BATTLE_WIN_1056), typeof(Net.Package.ProtocolBase));
	}
}


public class Lua_C2004_CG_BUFF_USE_1063 : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2004_CG_BUFF_USE_1063 created = new C2004_CG_BUFF_USE_1063();
			pushValue(l, created);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_id(IntPtr l)
	{
		try
		{
			C2004_CG_BUFF_USE_1063 self = (C2004_CG_BUFF_USE_1063)checkSelf(l);
			pushValue(l, self.id);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_id(IntPtr l)
	{
		try
		{
			C2004_CG_BUFF_USE_1063 self = (C2004_CG_BUFF_USE_1063)checkSelf(l);
			int value;
			// The id read from slot 2 is stored as an int, and Serialize later writes it as the
			// message's only field.
			checkType(l, 2, out value);
			self.id = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "C2004_CG_BUFF_USE_1063");
		// id is an instance member that Lua can read and write; it is the only member this type
		// exposes.
		addMember(l, "id", get_id, set_id, true);
		createTypeMetatable(l, constructor, typeof(C2004_CG_BUFF_USE_1063), typeof(Net.Package.ProtocolBase));
	}
}
