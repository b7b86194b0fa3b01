/*
 * Lets Lua scripts create C2050_GC_WEALTH_GOD_BUY objects through SLua and read or write their
 * status, itemCount and activityId, alongside a constant CmdKey. reg registers the accessors and
 * then creates the metatable with ProtocolBase as its parent. Getters push one field and return 1,
 * and setters read argument 2, assign it and return 0. All callbacks catch exceptions and raise
 * them as Lua errors.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2050_GC_WEALTH_GOD_BUY : LuaObject {
    /// <summary>
    /// getTypeTable must run before the addMember calls, and createTypeMetatable after them,
    /// because it completes the table those calls fill.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2050_GC_WEALTH_GOD_BUY");
        // CmdKey has a null setter and the false flag, unlike the instance fields that follow, so
        // scripts can read it but cannot assign it.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "itemCount", get_itemCount, set_itemCount, true);
        addMember(l, "activityId", get_activityId, set_activityId, true);
        createTypeMetatable(l, constructor, typeof(C2050_GC_WEALTH_GOD_BUY), typeof(Net.Package.ProtocolBase));
    }

    /// <summary>
    /// Builds a default instance, pushes it and returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_GC_WEALTH_GOD_BUY o;
            o = new C2050_GC_WEALTH_GOD_BUY();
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
            // The constant is pushed without reading any object, so each call yields the same
            // value.
            pushValue(l, 20501064);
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
            C2050_GC_WEALTH_GOD_BUY self = (C2050_GC_WEALTH_GOD_BUY)checkSelf(l);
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
            C2050_GC_WEALTH_GOD_BUY self = (C2050_GC_WEALTH_GOD_BUY)checkSelf(l);
            short v;
            // status is stored as a short, so the Lua value is read as one.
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
    static public int get_itemCount(IntPtr l) {
        try {
            C2050_GC_WEALTH_GOD_BUY self = (C2050_GC_WEALTH_GOD_BUY)checkSelf(l);
            pushValue(l, self.itemCount);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_itemCount(IntPtr l) {
        try {
            C2050_GC_WEALTH_GOD_BUY self = (C2050_GC_WEALTH_GOD_BUY)checkSelf(l);
            int v;
            // Index 2 holds the new itemCount, because index 1 is the object checkSelf resolved.
            checkType(l, 2, out v);
            self.itemCount = v;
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
            C2050_GC_WEALTH_GOD_BUY self = (C2050_GC_WEALTH_GOD_BUY)checkSelf(l);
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
            C2050_GC_WEALTH_GOD_BUY self = (C2050_GC_WEALTH_GOD_BUY)checkSelf(l);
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
}
