/*
 * Binds the C2050_GC_SUBMIT_ACTIVITY_TASK protocol type to Lua via SLua, giving scripts a
 * constructor, a constant CmdKey and read/write access to status, activityId, taskId and
 * submitCount. reg registers these into one type table whose metatable has ProtocolBase as its
 * parent. Lua invokes the callbacks with the state pointer. Getters fetch the object with
 * checkSelf and push one field, and setters read argument 2 and assign it. Every callback catches
 * exceptions and raises them as Lua errors carrying the full exception text.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2050_GC_SUBMIT_ACTIVITY_TASK : LuaObject {
    /// <summary>
    /// getTypeTable has to open the table before any addMember call, and createTypeMetatable has to
    /// run last, since it finishes that table with the constructor and links it to the ProtocolBase
    /// type.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2050_GC_SUBMIT_ACTIVITY_TASK");
        // Registered with a null setter and the false flag, so scripts can read CmdKey but cannot
        // assign it, and it is not tied to an instance.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "activityId", get_activityId, set_activityId, true);
        addMember(l, "taskId", get_taskId, set_taskId, true);
        addMember(l, "submitCount", get_submitCount, set_submitCount, true);
        createTypeMetatable(l, constructor, typeof(C2050_GC_SUBMIT_ACTIVITY_TASK), typeof(Net.Package.ProtocolBase));
    }

    /// <summary>
    /// Pushes one freshly built instance and returns 1; construction takes no Lua arguments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_GC_SUBMIT_ACTIVITY_TASK o;
            o = new C2050_GC_SUBMIT_ACTIVITY_TASK();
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
            // A fixed constant is pushed whatever the state of any object, so no checkSelf call is
            // needed.
            pushValue(l, 20501010);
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
            // A value at index 1 that is not this type makes checkSelf or the cast throw, which
            // the catch reports as a Lua error.
            C2050_GC_SUBMIT_ACTIVITY_TASK self = (C2050_GC_SUBMIT_ACTIVITY_TASK)checkSelf(l);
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
            C2050_GC_SUBMIT_ACTIVITY_TASK self = (C2050_GC_SUBMIT_ACTIVITY_TASK)checkSelf(l);
            short v;
            // status is a short, so the assigned Lua value is read into a short rather than an
            // int.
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
    static public int get_activityId(IntPtr l) {
        try {
            C2050_GC_SUBMIT_ACTIVITY_TASK self = (C2050_GC_SUBMIT_ACTIVITY_TASK)checkSelf(l);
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
            C2050_GC_SUBMIT_ACTIVITY_TASK self = (C2050_GC_SUBMIT_ACTIVITY_TASK)checkSelf(l);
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
    static public int get_taskId(IntPtr l) {
        try {
            C2050_GC_SUBMIT_ACTIVITY_TASK self = (C2050_GC_SUBMIT_ACTIVITY_TASK)checkSelf(l);
            pushValue(l, self.taskId);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_taskId(IntPtr l) {
        try {
            C2050_GC_SUBMIT_ACTIVITY_TASK self = (C2050_GC_SUBMIT_ACTIVITY_TASK)checkSelf(l);
            int v;
            // Argument 2 is read as an int, because argument 1 is the object itself.
            checkType(l, 2, out v);
            self.taskId = v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_submitCount(IntPtr l) {
        try {
            C2050_GC_SUBMIT_ACTIVITY_TASK self = (C2050_GC_SUBMIT_ACTIVITY_TASK)checkSelf(l);
            pushValue(l, self.submitCount);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_submitCount(IntPtr l) {
        try {
            C2050_GC_SUBMIT_ACTIVITY_TASK self = (C2050_GC_SUBMIT_ACTIVITY_TASK)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.submitCount = v;
            // Setters return 0 since they push nothing back to Lua.
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
}
