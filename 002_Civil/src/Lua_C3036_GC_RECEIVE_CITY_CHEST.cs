/*
 * Wraps C3036_GC_RECEIVE_CITY_CHEST for Lua through SLua, giving scripts a constructor, a constant
 * CmdKey, and read-write access to its two fields, status and id. Each callback takes the message
 * from stack slot 1, and setters read the new value from slot 2. reg registers everything before
 * building the metatable with ProtocolBase as the parent.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_C3036_GC_RECEIVE_CITY_CHEST : LuaObject {
	public Lua_C3036_GC_RECEIVE_CITY_CHEST() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			C3036_GC_RECEIVE_CITY_CHEST a = new C3036_GC_RECEIVE_CITY_CHEST();
			pushValue(l, a);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Follows the same pattern as the other wrappers: a fixed constant is pushed with no
	/// checkSelf, and one value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l) {
		try {
			pushValue(l, 30361036);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l) {
		try {
			C3036_GC_RECEIVE_CITY_CHEST ref_C3036_GC_RECEIVE_CITY_CHEST = (C3036_GC_RECEIVE_CITY_CHEST)checkSelf(l);
			pushValue(l, ref_C3036_GC_RECEIVE_CITY_CHEST.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l) {
		try {
			C3036_GC_RECEIVE_CITY_CHEST ref_C3036_GC_RECEIVE_CITY_CHEST = (C3036_GC_RECEIVE_CITY_CHEST)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			ref_C3036_GC_RECEIVE_CITY_CHEST.status = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_id(IntPtr l) {
		try {
			C3036_GC_RECEIVE_CITY_CHEST ref_C3036_GC_RECEIVE_CITY_CHEST = (C3036_GC_RECEIVE_CITY_CHEST)checkSelf(l);
			pushValue(l, ref_C3036_GC_RECEIVE_CITY_CHEST.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Stores slot 2, converted to Int32, into id on the message at slot 1; any exception thrown
	/// while reading either slot is reported to Lua as an error by the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_id(IntPtr l) {
		try {
			C3036_GC_RECEIVE_CITY_CHEST ref_C3036_GC_RECEIVE_CITY_CHEST = (C3036_GC_RECEIVE_CITY_CHEST)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			ref_C3036_GC_RECEIVE_CITY_CHEST.id = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// getTypeTable has to open the table first and createTypeMetatable close it, with CmdKey
	/// read-only and status and id read-write registered between them.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l, "C3036_GC_RECEIVE_CITY_CHEST");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "id", get_id, set_id, true);
		createTypeMetatable(l, constructor, typeof(C3036_GC_RECEIVE_CITY_CHEST), typeof(Net.Package.ProtocolBase));
	}
}
