/*
 * Exposes the C3036_GC_PUSH_CITY_STATE message object to Lua through SLua, so scripts can create
 * one and read or write its fields. Each field has a static getter and setter. The getter takes
 * the object from stack slot 1 via checkSelf and pushes the field. The setter reads a typed value
 * from slot 2 and stores it on that same object. reg must run against a Lua state to bind these
 * callbacks by name and then build the metatable with ProtocolBase as the parent type, and any
 * exception inside a callback is turned into a Lua error carrying the exception text.
 */
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Holds no state of its own; each binding is a static method that takes the raw Lua state pointer,
/// so the wrapper and the message share nothing beyond what sits on the Lua stack.
/// </summary>
public class Lua_C3036_GC_PUSH_CITY_STATE : LuaObject {
	public Lua_C3036_GC_PUSH_CITY_STATE() {
	}

	/// <summary>
	/// Runs when Lua constructs the type: it builds a new message and pushes it, and returns 1 so
	/// that Lua receives exactly that one new object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE a = new C3036_GC_PUSH_CITY_STATE();
			pushValue(l, a);
			return 1;
		}
		catch(Exception e) {
			// Reports the exception to Lua as an error, with the stack trace included through
			// ToString; the 0 after it is the value count if control ever comes back here.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Pushes a fixed constant without calling checkSelf, so it ignores whatever sits in slot 1 and
	/// never touches the message's fields; each sibling wrapper pushes its own different constant.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l) {
		try {
			pushValue(l, 30361030);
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
			// checkSelf fetches the target from slot 1; if it yields an object of another type,
			// the cast throws and the catch below turns that into a Lua error.
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_CITY_STATE.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Setters read the target from slot 1 and the new value from slot 2, which is how an
	/// assignment like msg.status = 3 arrives, and they return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			// status is held as a 16-bit integer, so checkType has to convert the Lua value to
			// Int16 before the assignment.
			System.Int16 v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_CITY_STATE.status = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_cityId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_CITY_STATE.cityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_cityId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			// cityId, iconId, cityIconId, protectEndTime and strategosId all use Int32; only
			// playerId below is read at 64-bit width.
			System.Int32 v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_CITY_STATE.cityId = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isAttack(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_CITY_STATE.isAttack);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isAttack(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			// isAttack is a byte rather than a bool, so Lua writes and reads it as a number:
			// msg.isAttack = 1 stores byte 1, and the getter later pushes back 1, not true.
			System.Byte v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_CITY_STATE.isAttack = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_playerId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_CITY_STATE.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_playerId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			// playerId is the one 64-bit field here: checkType reads slot 2 into an Int64, and the
			// getter pushes the whole Int64 back.
			System.Int64 v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_CITY_STATE.playerId = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_iconId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_CITY_STATE.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_iconId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_CITY_STATE.iconId = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_castellanName(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_CITY_STATE.castellanName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_castellanName(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			// castellanName is the only reference-typed field; it is read from slot 2 as a string
			// and assigned to the message exactly as checkType returns it.
			System.String v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_CITY_STATE.castellanName = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_cityIconId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_CITY_STATE.cityIconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_cityIconId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_CITY_STATE.cityIconId = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_protectEndTime(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_CITY_STATE.protectEndTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_protectEndTime(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_CITY_STATE.protectEndTime = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_strategosId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			pushValue(l, ref_C3036_GC_PUSH_CITY_STATE.strategosId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_strategosId(IntPtr l) {
		try {
			C3036_GC_PUSH_CITY_STATE ref_C3036_GC_PUSH_CITY_STATE = (C3036_GC_PUSH_CITY_STATE)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			ref_C3036_GC_PUSH_CITY_STATE.strategosId = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Binds the class to a Lua state. getTypeTable opens the table named after the message type,
	/// and each addMember adds a name with its getter and optional setter. createTypeMetatable then
	/// finishes the table, so every addMember has to come between those two calls.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l, "C3036_GC_PUSH_CITY_STATE");
		// CmdKey gets a null setter, which makes it read-only from Lua. Its last flag is false,
		// unlike every field below, which matches a getter that reads no instance.
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "cityId", get_cityId, set_cityId, true);
		addMember(l, "isAttack", get_isAttack, set_isAttack, true);
		addMember(l, "playerId", get_playerId, set_playerId, true);
		addMember(l, "iconId", get_iconId, set_iconId, true);
		addMember(l, "castellanName", get_castellanName, set_castellanName, true);
		addMember(l, "cityIconId", get_cityIconId, set_cityIconId, true);
		addMember(l, "protectEndTime", get_protectEndTime, set_protectEndTime, true);
		addMember(l, "strategosId", get_strategosId, set_strategosId, true);
		// Supplies the constructor callback and names Net.Package.ProtocolBase as the parent type,
		// so Lua treats these objects as ProtocolBase subtypes.
		createTypeMetatable(l, constructor, typeof(C3036_GC_PUSH_CITY_STATE), typeof(Net.Package.ProtocolBase));
	}
}
