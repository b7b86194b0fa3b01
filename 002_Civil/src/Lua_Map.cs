/*
 * Exposes three network packet types to Lua scripts through SLua. Each wrapper class has static
 * callbacks that Lua calls with a state pointer. A callback reads its arguments from the Lua
 * stack, reads or writes one field of the packet object, pushes any result, and returns how many
 * values it pushed. Every callback turns a thrown exception into a Lua error. Each class's reg
 * method must run to publish the callbacks under Lua-visible names in a type table, with the
 * packet's ProtocolBase parent linked in.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Lua binding for C2014_GC_MAINMAP_QUARTS_GARRISON, covering status, quartsId, turnoutAddition,
/// generalId and lastModifyTime plus a fixed CmdKey. The instance constructor is empty; only the
/// static callbacks and reg are used.
/// </summary>
public class Lua_C2014_GC_MAINMAP_QUARTS_GARRISON : LuaObject {
	public Lua_C2014_GC_MAINMAP_QUARTS_GARRISON() {
	}
    /// <summary>
    /// MonoPInvokeCallback marks the method as callable from native Lua code, which AOT platforms
    /// require for delegates handed to native code. The constructor builds a default packet with no
    /// arguments from Lua, pushes it as a userdata, and returns 1 because one value was left on the
    /// stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_GARRISON o = new C2014_GC_MAINMAP_QUARTS_GARRISON();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			// The exception text becomes a Lua error so no managed exception passes back through
			// the native Lua call; the script sees the full exception string.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    /// <summary>
    /// CmdKey never touches an instance, so it can be read from the type itself. It always yields
    /// the same literal for this packet type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l) {
        try {
            pushValue(l, 20146620);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(IntPtr l) {
        try {
            // checkSelf takes the packet object from the first stack slot, so the getter must be
            // called on an instance. A wrong object type fails this cast and is reported through
            // the catch below.
            C2014_GC_MAINMAP_QUARTS_GARRISON self = (C2014_GC_MAINMAP_QUARTS_GARRISON)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_GARRISON self = (C2014_GC_MAINMAP_QUARTS_GARRISON)checkSelf(l);
            short v;
            // For a setter the new value sits in stack slot 2, after the instance in slot 1. It is
            // read as a 16-bit short because status is narrower than the int fields below.
            checkType(l, 2, out v);
            self.status = v;
            // Returns 0 because an assignment leaves no result for Lua.
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_quartsId(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_GARRISON self = (C2014_GC_MAINMAP_QUARTS_GARRISON)checkSelf(l);
            pushValue(l, self.quartsId);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_quartsId(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_GARRISON self = (C2014_GC_MAINMAP_QUARTS_GARRISON)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.quartsId = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_turnoutAddition(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_GARRISON self = (C2014_GC_MAINMAP_QUARTS_GARRISON)checkSelf(l);
            // Pushes the int value as it is stored; no scaling or conversion is applied here.
            pushValue(l, self.turnoutAddition);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_turnoutAddition(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_GARRISON self = (C2014_GC_MAINMAP_QUARTS_GARRISON)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.turnoutAddition = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_generalId(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_GARRISON self = (C2014_GC_MAINMAP_QUARTS_GARRISON)checkSelf(l);
            pushValue(l, self.generalId);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_generalId(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_GARRISON self = (C2014_GC_MAINMAP_QUARTS_GARRISON)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.generalId = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_lastModifyTime(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_GARRISON self = (C2014_GC_MAINMAP_QUARTS_GARRISON)checkSelf(l);
            pushValue(l, self.lastModifyTime);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_lastModifyTime(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_GARRISON self = (C2014_GC_MAINMAP_QUARTS_GARRISON)checkSelf(l);
            // Timestamps are read as 64-bit long, unlike the int id fields. A Lua number that does
            // not fit the requested type is handled by checkType, not here.
            long v;
            checkType(l, 2, out v);
            self.lastModifyTime = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

	/// <summary>
	/// Registration order matters. getTypeTable opens the named table, the addMember calls fill it,
	/// and createTypeMetatable finishes it. A member added after the last call would not be part of
	/// the built type.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2014_GC_MAINMAP_QUARTS_GARRISON");
		// CmdKey has no setter, so Lua cannot assign it. Its final argument is false, while every
		// field member passes true, matching a getter that reads no instance.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		addMember(l,"turnoutAddition",get_turnoutAddition,set_turnoutAddition,true);
		addMember(l,"generalId",get_generalId,set_generalId,true);
		addMember(l,"lastModifyTime",get_lastModifyTime,set_lastModifyTime,true);
		// Supplies the constructor for creating the packet from Lua and links the ProtocolBase
		// type as parent, so members bound for that base type are reached through this type as
		// well.
		createTypeMetatable(l,constructor, typeof(C2014_GC_MAINMAP_QUARTS_GARRISON),typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Lua binding for C2014_GC_MAINMAP_QUARTS_INFO. It follows the same pattern as the garrison
/// wrapper, with currGold in place of turnoutAddition and generalId.
/// </summary>
public class Lua_C2014_GC_MAINMAP_QUARTS_INFO : LuaObject {
	public Lua_C2014_GC_MAINMAP_QUARTS_INFO() {
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Each call creates a fresh default INFO packet; no state is kept between calls.
			C2014_GC_MAINMAP_QUARTS_INFO o = new C2014_GC_MAINMAP_QUARTS_INFO();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l) {
        try {
            // Each packet type pushes its own fixed CmdKey literal, so the three wrappers can be
            // told apart by this value.
            pushValue(l, 20146624);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_INFO self = (C2014_GC_MAINMAP_QUARTS_INFO)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_INFO self = (C2014_GC_MAINMAP_QUARTS_INFO)checkSelf(l);
            short v;
            // status is again a short here, so the same narrowing applies as in the other two
            // packet types.
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_quartsId(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_INFO self = (C2014_GC_MAINMAP_QUARTS_INFO)checkSelf(l);
            pushValue(l, self.quartsId);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_quartsId(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_INFO self = (C2014_GC_MAINMAP_QUARTS_INFO)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.quartsId = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads currGold, an int field that exists on this packet type only.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_currGold(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_INFO self = (C2014_GC_MAINMAP_QUARTS_INFO)checkSelf(l);
            pushValue(l, self.currGold);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_currGold(IntPtr l) {
        try {
            // The object must be a C2014_GC_MAINMAP_QUARTS_INFO. Passing another packet type fails
            // the cast and raises a Lua error, even one with a field of the same name.
            C2014_GC_MAINMAP_QUARTS_INFO self = (C2014_GC_MAINMAP_QUARTS_INFO)checkSelf(l);
            int v;
            // The value in slot 2 is read as an int before it is stored in currGold.
            checkType(l, 2, out v);
            self.currGold = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_lastModifyTime(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_INFO self = (C2014_GC_MAINMAP_QUARTS_INFO)checkSelf(l);
            pushValue(l, self.lastModifyTime);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_lastModifyTime(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_INFO self = (C2014_GC_MAINMAP_QUARTS_INFO)checkSelf(l);
            long v;
            checkType(l, 2, out v);
            self.lastModifyTime = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

	/// <summary>
	/// Registers four field members plus CmdKey. The string names are the keys Lua scripts use, so
	/// renaming one changes the script-facing API even if the C# callback keeps its name.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2014_GC_MAINMAP_QUARTS_INFO");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		addMember(l,"currGold",get_currGold,set_currGold,true);
		addMember(l,"lastModifyTime",get_lastModifyTime,set_lastModifyTime,true);
		// The parent passed here is the same ProtocolBase type used by the other two wrappers.
		createTypeMetatable(l,constructor, typeof(C2014_GC_MAINMAP_QUARTS_INFO),typeof(Net.Package.ProtocolBase));
	}
}

/// <summary>
/// Lua binding for C2014_GC_MAINMAP_QUARTS_OPEN. Along with status, quartsId and lastModifyTime it
/// exposes goldTurnout and a second 64-bit time, lastUpgradeTime.
/// </summary>
public class Lua_C2014_GC_MAINMAP_QUARTS_OPEN : LuaObject {
	public Lua_C2014_GC_MAINMAP_QUARTS_OPEN() {
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_OPEN o = new C2014_GC_MAINMAP_QUARTS_OPEN();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l) {
        try {
            // A fixed literal pushed without reading an instance, as in the other wrappers.
            pushValue(l, 20146614);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_OPEN self = (C2014_GC_MAINMAP_QUARTS_OPEN)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_OPEN self = (C2014_GC_MAINMAP_QUARTS_OPEN)checkSelf(l);
            short v;
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_quartsId(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_OPEN self = (C2014_GC_MAINMAP_QUARTS_OPEN)checkSelf(l);
            pushValue(l, self.quartsId);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_quartsId(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_OPEN self = (C2014_GC_MAINMAP_QUARTS_OPEN)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.quartsId = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// goldTurnout is an int field found only on this packet type in this file.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_goldTurnout(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_OPEN self = (C2014_GC_MAINMAP_QUARTS_OPEN)checkSelf(l);
            pushValue(l, self.goldTurnout);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_goldTurnout(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_OPEN self = (C2014_GC_MAINMAP_QUARTS_OPEN)checkSelf(l);
            int v;
            // The int read from slot 2 is stored without any range check in this wrapper.
            checkType(l, 2, out v);
            self.goldTurnout = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_lastModifyTime(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_OPEN self = (C2014_GC_MAINMAP_QUARTS_OPEN)checkSelf(l);
            pushValue(l, self.lastModifyTime);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_lastModifyTime(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_OPEN self = (C2014_GC_MAINMAP_QUARTS_OPEN)checkSelf(l);
            long v;
            checkType(l, 2, out v);
            self.lastModifyTime = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// lastUpgradeTime is the one field beyond lastModifyTime that holds a 64-bit value here. Both
    /// are pushed as long.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_lastUpgradeTime(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_OPEN self = (C2014_GC_MAINMAP_QUARTS_OPEN)checkSelf(l);
            pushValue(l, self.lastUpgradeTime);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_lastUpgradeTime(IntPtr l) {
        try {
            C2014_GC_MAINMAP_QUARTS_OPEN self = (C2014_GC_MAINMAP_QUARTS_OPEN)checkSelf(l);
            long v;
            // As with lastModifyTime, the new value is read as a long so the full 64-bit range
            // stays available.
            checkType(l, 2, out v);
            self.lastUpgradeTime = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

	/// <summary>
	/// Publishes five readable and writable fields plus the read-only CmdKey under the name
	/// C2014_GC_MAINMAP_QUARTS_OPEN. Lua can use this type only after this method has run on the
	/// state.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2014_GC_MAINMAP_QUARTS_OPEN");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		addMember(l,"goldTurnout",get_goldTurnout,set_goldTurnout,true);
		addMember(l,"lastModifyTime",get_lastModifyTime,set_lastModifyTime,true);
		addMember(l,"lastUpgradeTime",get_lastUpgradeTime,set_lastUpgradeTime,true);
		// Like the other reg methods, this ends registration with the constructor callback and the
		// ProtocolBase parent type.
		createTypeMetatable(l,constructor, typeof(C2014_GC_MAINMAP_QUARTS_OPEN),typeof(Net.Package.ProtocolBase));
	}
}
