/*
 * Lua binding for C2064_GC_LAW_EQUIP, whose only script-visible members are a fixed CmdKey and an
 * Int16 status field; reg wires both onto a type table derived from ProtocolBase.
 */
using System;
using System.Net.Sockets;
using Net.Package;
using LuaInterface;
using SLua;

public class Lua_C2064_GC_LAW_EQUIP : LuaObject {
    public Lua_C2064_GC_LAW_EQUIP() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            C2064_GC_LAW_EQUIP o = new C2064_GC_LAW_EQUIP();
            pushValue(l, o);
            return 1;
        } catch (Exception e) {
            // luaL_error raises the exception text as a Lua error, so a failure here shows up in
            // the calling script as a script error.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l) {
        try {
            pushValue(l, 20641004);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l) {
        try {
            C2064_GC_LAW_EQUIP self = (C2064_GC_LAW_EQUIP)checkSelf(l);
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
            C2064_GC_LAW_EQUIP self = (C2064_GC_LAW_EQUIP)checkSelf(l);
            System.Int16 v;
            checkType(l, 2, out v);
            self.status = v;
            // Returning 0 signals that the setter pushes no result back to Lua.
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2064_GC_LAW_EQUIP");
        // The false argument registers CmdKey as a non-instance member, and with no setter scripts
        // can read it but not assign it.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        createTypeMetatable(l, constructor, typeof(C2064_GC_LAW_EQUIP), typeof(ProtocolBase));
    }
}
