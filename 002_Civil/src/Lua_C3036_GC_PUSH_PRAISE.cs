/*
 * Makes C3036_GC_PUSH_PRAISE objects usable from Lua through SLua, with a constructor, a fixed
 * CmdKey getter, and a getter and setter for each of its six fields. Getters take the object from
 * stack slot 1 with checkSelf and push one field. Setters also read a typed value from slot 2 and
 * store it. reg binds all of these into the type's Lua table and sets ProtocolBase as the parent,
 * and any exception in a callback becomes a Lua error.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_C3036_GC_PUSH_PRAISE : LuaObject {
	public Lua_C3036_GC_PUSH_PRAISE() {
	}

	/// <summary>
	/// Pushes a freshly built message and returns 1, the number of values Lua gets back from the
	/// constructor call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE a = new C3036_GC_PUSH_PRAISE();
			pushValue(l, a);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Returns its constant without looking at slot 1, so no message object needs to be supplied.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l) {
		try {
			pushValue(l, 30361034);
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
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_PRAISE.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Assigning msg.status = 2 in Lua lands here with msg at slot 1 and 2 at slot 2; the value is
	/// converted to Int16, and 0 is returned since nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_PRAISE.status = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_playerName(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_PRAISE.playerName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_playerName(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			// playerName is read from slot 2 as a string and stored on the message as given.
			System.String v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_PRAISE.playerName = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isPraise(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_PRAISE.isPraise);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isPraise(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			// isPraise is a byte, so Lua sees a number rather than true or false: writing 1 stores
			// 1, and reading gives 1 back.
			System.Byte v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_PRAISE.isPraise = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_diamond(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_PRAISE.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_diamond(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			// diamond, tili and time are all plain Int32 fields with identical get and set
			// handling.
			System.Int32 v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_PRAISE.diamond = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_tili(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_PRAISE.tili);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_tili(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_PRAISE.tili = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_time(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_PRAISE.time);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_time(IntPtr l) {
		try {
			C3036_GC_PUSH_PRAISE ref_C3036_GC_PUSH_PRAISE = (C3036_GC_PUSH_PRAISE)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_PRAISE.time = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Has to run against a Lua state before scripts use this type. CmdKey is registered read-only
	/// with a null setter, and the six fields are registered as read-write members.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l, "C3036_GC_PUSH_PRAISE");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "playerName", get_playerName, set_playerName, true);
		addMember(l, "isPraise", get_isPraise, set_isPraise, true);
		addMember(l, "diamond", get_diamond, set_diamond, true);
		addMember(l, "tili", get_tili, set_tili, true);
		addMember(l, "time", get_time, set_time, true);
		// Builds the metatable last, attaching the constructor and the ProtocolBase parent only
		// after all members are in the table.
		createTypeMetatable(l, constructor, typeof(C3036_GC_PUSH_PRAISE), typeof(Net.Package.ProtocolBase));
	}
}
