/*
 * Makes the C2050_GC_WEALTH_GOD_ADD_LOG protocol type usable from Lua through SLua. reg registers
 * a constructor, the constant CmdKey, and getter/setter pairs for status, playerId, activityId,
 * templateId and textParamsMap, then finishes the metatable with ProtocolBase as its parent. Every
 * accessor resolves the object with checkSelf. Getters push one value and return 1, and setters
 * convert argument 2 to the field's type, assign it and return 0. Any exception becomes a Lua
 * error built from the exception text, so failures surface in the calling script.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2050_GC_WEALTH_GOD_ADD_LOG : LuaObject {
    /// <summary>
    /// Order matters here: getTypeTable opens the table, each addMember adds to it, and
    /// createTypeMetatable closes it with the constructor and the ProtocolBase parent.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2050_GC_WEALTH_GOD_ADD_LOG");
        // CmdKey has no setter and the false flag, so it stays a read-only value not bound to an
        // instance, while the five fields below are read/write instance members.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "playerId", get_playerId, set_playerId, true);
        addMember(l, "activityId", get_activityId, set_activityId, true);
        addMember(l, "templateId", get_templateId, set_templateId, true);
        addMember(l, "textParamsMap", get_textParamsMap, set_textParamsMap, true);
        createTypeMetatable(l, constructor, typeof(C2050_GC_WEALTH_GOD_ADD_LOG), typeof(Net.Package.ProtocolBase));
    }

    /// <summary>
    /// Pushes a new default instance and reports one result to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_GC_WEALTH_GOD_ADD_LOG o;
            o = new C2050_GC_WEALTH_GOD_ADD_LOG();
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
            // Returns the same constant on every call; no object is inspected.
            pushValue(l, 20501068);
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
            C2050_GC_WEALTH_GOD_ADD_LOG self = (C2050_GC_WEALTH_GOD_ADD_LOG)checkSelf(l);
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
            C2050_GC_WEALTH_GOD_ADD_LOG self = (C2050_GC_WEALTH_GOD_ADD_LOG)checkSelf(l);
            short v;
            // The incoming Lua value is read as a short, matching the type of the status field.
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
    static public int get_playerId(IntPtr l) {
        try {
            C2050_GC_WEALTH_GOD_ADD_LOG self = (C2050_GC_WEALTH_GOD_ADD_LOG)checkSelf(l);
            pushValue(l, self.playerId);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_playerId(IntPtr l) {
        try {
            C2050_GC_WEALTH_GOD_ADD_LOG self = (C2050_GC_WEALTH_GOD_ADD_LOG)checkSelf(l);
            long v;
            // playerId is the only long field in this binding, so its setter reads argument 2 as a
            // long.
            checkType(l, 2, out v);
            self.playerId = v;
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
            C2050_GC_WEALTH_GOD_ADD_LOG self = (C2050_GC_WEALTH_GOD_ADD_LOG)checkSelf(l);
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
            C2050_GC_WEALTH_GOD_ADD_LOG self = (C2050_GC_WEALTH_GOD_ADD_LOG)checkSelf(l);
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
    static public int get_templateId(IntPtr l) {
        try {
            C2050_GC_WEALTH_GOD_ADD_LOG self = (C2050_GC_WEALTH_GOD_ADD_LOG)checkSelf(l);
            pushValue(l, self.templateId);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_templateId(IntPtr l) {
        try {
            C2050_GC_WEALTH_GOD_ADD_LOG self = (C2050_GC_WEALTH_GOD_ADD_LOG)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.templateId = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_textParamsMap(IntPtr l) {
        try {
            C2050_GC_WEALTH_GOD_ADD_LOG self = (C2050_GC_WEALTH_GOD_ADD_LOG)checkSelf(l);
            // Pushes the array held in the field as one Lua value.
            pushValue(l, self.textParamsMap);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_textParamsMap(IntPtr l) {
        try {
            C2050_GC_WEALTH_GOD_ADD_LOG self = (C2050_GC_WEALTH_GOD_ADD_LOG)checkSelf(l);
            mapTextParams[] v;
            // Argument 2 must convert to a mapTextParams array; the assignment then replaces the
            // whole field rather than changing individual entries.
            checkType(l, 2, out v);
            self.textParamsMap = v;
            // Returning 0 signals that no value was pushed back.
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
}
