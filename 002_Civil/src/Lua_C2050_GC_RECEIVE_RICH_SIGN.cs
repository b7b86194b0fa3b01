/*
 * Exposes the C2050_GC_RECEIVE_RICH_SIGN protocol type to Lua through SLua, so scripts can create
 * instances and read or write its status, activityId and isReceive fields. reg builds the type
 * table, attaches each getter/setter pair and then closes the metatable with ProtocolBase as its
 * parent. Each callback receives the Lua state, fetches the object with checkSelf where it needs
 * one, and returns how many values it left on the stack. An exception in any callback becomes a
 * Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2050_GC_RECEIVE_RICH_SIGN : LuaObject {
    /// <summary>
    /// The addMember calls must sit between getTypeTable and createTypeMetatable, because they add
    /// to the table getTypeTable opens and createTypeMetatable completes with the constructor and
    /// the ProtocolBase parent.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2050_GC_RECEIVE_RICH_SIGN");
        // CmdKey gets no setter and the false flag, so unlike the three data fields it is
        // read-only and not bound to an instance.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "activityId", get_activityId, set_activityId, true);
        addMember(l, "isReceive", get_isReceive, set_isReceive, true);
        createTypeMetatable(l, constructor, typeof(C2050_GC_RECEIVE_RICH_SIGN), typeof(Net.Package.ProtocolBase));
    }

    /// <summary>
    /// Takes no arguments, pushes one new instance and returns 1 as the count of Lua results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_GC_RECEIVE_RICH_SIGN o;
            o = new C2050_GC_RECEIVE_RICH_SIGN();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l) {
        try {
            // The same constant is pushed on every call, and no object is read, so this works
            // without an instance.
            pushValue(l, 20501056);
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
            // checkSelf takes the object from stack index 1; a missing or mismatched object makes
            // this step throw, and the catch turns that into a Lua error.
            C2050_GC_RECEIVE_RICH_SIGN self = (C2050_GC_RECEIVE_RICH_SIGN)checkSelf(l);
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
            C2050_GC_RECEIVE_RICH_SIGN self = (C2050_GC_RECEIVE_RICH_SIGN)checkSelf(l);
            short v;
            // Index 2 is the assigned value because index 1 holds the object; the Lua number is
            // read as a short to match the status field.
            checkType(l, 2, out v);
            self.status = v;
            // Returning 0 tells Lua the setter leaves no results on the stack.
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_activityId(IntPtr l) {
        try {
            C2050_GC_RECEIVE_RICH_SIGN self = (C2050_GC_RECEIVE_RICH_SIGN)checkSelf(l);
            pushValue(l, self.activityId);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_activityId(IntPtr l) {
        try {
            C2050_GC_RECEIVE_RICH_SIGN self = (C2050_GC_RECEIVE_RICH_SIGN)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.activityId = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isReceive(IntPtr l) {
        try {
            C2050_GC_RECEIVE_RICH_SIGN self = (C2050_GC_RECEIVE_RICH_SIGN)checkSelf(l);
            pushValue(l, self.isReceive);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isReceive(IntPtr l) {
        try {
            C2050_GC_RECEIVE_RICH_SIGN self = (C2050_GC_RECEIVE_RICH_SIGN)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.isReceive = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
}
