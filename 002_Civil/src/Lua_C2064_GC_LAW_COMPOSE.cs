/*
 * Binds the C2064_GC_LAW_COMPOSE packet for Lua, giving scripts a constructor, a constant CmdKey
 * and get/set pairs for status, modelId and num. Getters push one field and return 1. Setters read
 * stack index 2 into the field's C# type, assign it and return 0, because they leave nothing on
 * the stack. Any exception inside a callback is turned into a Lua error that carries the exception
 * text, so it does not escape into native code.
 */
using System;
using System.Net.Sockets;
using Net.Package;
using LuaInterface;
using SLua;

public class Lua_C2064_GC_LAW_COMPOSE : LuaObject {
    public Lua_C2064_GC_LAW_COMPOSE() {
    }
    /// <summary>
    /// The attribute lets native Lua code call back into this static method through a LuaCSFunction
    /// delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            C2064_GC_LAW_COMPOSE o = new C2064_GC_LAW_COMPOSE();
            pushValue(l, o);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l) {
        try {
            pushValue(l, 20641008);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l) {
        try {
            // checkSelf resolves the C# object behind the Lua value at stack index 1, and the cast
            // fixes it to this packet type.
            C2064_GC_LAW_COMPOSE self = (C2064_GC_LAW_COMPOSE)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l) {
        try {
            C2064_GC_LAW_COMPOSE self = (C2064_GC_LAW_COMPOSE)checkSelf(l);
            System.Int16 v;
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_modelId(IntPtr l) {
        try {
            C2064_GC_LAW_COMPOSE self = (C2064_GC_LAW_COMPOSE)checkSelf(l);
            pushValue(l, self.modelId);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_modelId(IntPtr l) {
        try {
            C2064_GC_LAW_COMPOSE self = (C2064_GC_LAW_COMPOSE)checkSelf(l);
            // status is Int16, but modelId and num are Int32, so here the Lua value is checked as
            // an Int32 before the assignment.
            System.Int32 v;
            checkType(l, 2, out v);
            self.modelId = v;
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_num(IntPtr l) {
        try {
            C2064_GC_LAW_COMPOSE self = (C2064_GC_LAW_COMPOSE)checkSelf(l);
            pushValue(l, self.num);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_num(IntPtr l) {
        try {
            C2064_GC_LAW_COMPOSE self = (C2064_GC_LAW_COMPOSE)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.num = v;
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// getTypeTable opens the table that the addMember calls fill. createTypeMetatable comes last,
    /// so it receives that already filled table together with the constructor and the ProtocolBase
    /// parent.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2064_GC_LAW_COMPOSE");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "modelId", get_modelId, set_modelId, true);
        addMember(l, "num", get_num, set_num, true);
        createTypeMetatable(l, constructor, typeof(C2064_GC_LAW_COMPOSE), typeof(ProtocolBase));
    }
}
