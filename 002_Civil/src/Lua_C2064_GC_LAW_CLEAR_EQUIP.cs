/*
 * Exposes a C2064_GC_LAW_CLEAR_EQUIP packet object to Lua scripts through SLua. reg builds the Lua
 * type table, attaches a read-only CmdKey and read-write status and lawId accessors, then seals
 * the table as a subtype of ProtocolBase. Each accessor is a static callback that takes the Lua
 * state and uses checkSelf to get the target object. It then either pushes a field or stores the
 * converted second stack argument.
 */
using System;
using System.Net.Sockets;
using Net.Package;
using LuaInterface;
using SLua;

public class Lua_C2064_GC_LAW_CLEAR_EQUIP : LuaObject {
    public Lua_C2064_GC_LAW_CLEAR_EQUIP() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            // Scripts reach this when they invoke the type as a constructor. The new packet is
            // pushed, and the 1 returned tells Lua that one result is on the stack.
            C2064_GC_LAW_CLEAR_EQUIP o = new C2064_GC_LAW_CLEAR_EQUIP();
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
            // The key is a literal in the binding and is not read from any object, so it needs no
            // self and reports the same number for every instance.
            pushValue(l, 20641012);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l) {
        try {
            C2064_GC_LAW_CLEAR_EQUIP self = (C2064_GC_LAW_CLEAR_EQUIP)checkSelf(l);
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
            C2064_GC_LAW_CLEAR_EQUIP self = (C2064_GC_LAW_CLEAR_EQUIP)checkSelf(l);
            System.Int16 v;
            // Stack slot 2 holds the assigned value because slot 1 is the object itself, and the
            // value is converted to Int16 before the write.
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_lawId(IntPtr l) {
        try {
            C2064_GC_LAW_CLEAR_EQUIP self = (C2064_GC_LAW_CLEAR_EQUIP)checkSelf(l);
            pushValue(l, self.lawId);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_lawId(IntPtr l) {
        try {
            C2064_GC_LAW_CLEAR_EQUIP self = (C2064_GC_LAW_CLEAR_EQUIP)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.lawId = v;
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2064_GC_LAW_CLEAR_EQUIP");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "lawId", get_lawId, set_lawId, true);
        createTypeMetatable(l, constructor, typeof(C2064_GC_LAW_CLEAR_EQUIP), typeof(ProtocolBase));
    }
}
