/*
 * Makes the C2064_GC_LAW_RESOLVE packet usable from Lua: scripts can build one, read its fixed
 * CmdKey, and read or write status and num. Each callback works only on the Lua stack. It takes
 * the packet from index 1 and, for setters, the new value from index 2. The binding class itself
 * keeps no state between calls.
 */
using System;
using System.Net.Sockets;
using Net.Package;
using LuaInterface;
using SLua;

public class Lua_C2064_GC_LAW_RESOLVE : LuaObject {
    public Lua_C2064_GC_LAW_RESOLVE() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            C2064_GC_LAW_RESOLVE o = new C2064_GC_LAW_RESOLVE();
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
            // Each packet binding in this group pushes its own literal, and this one is not shared
            // with any other type shown here.
            pushValue(l, 20641010);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l) {
        try {
            C2064_GC_LAW_RESOLVE self = (C2064_GC_LAW_RESOLVE)checkSelf(l);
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
            C2064_GC_LAW_RESOLVE self = (C2064_GC_LAW_RESOLVE)checkSelf(l);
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
    public static int get_num(IntPtr l) {
        try {
            // If the first argument is not this packet, the cast or the field access throws, and
            // the catch below turns that into a Lua error.
            C2064_GC_LAW_RESOLVE self = (C2064_GC_LAW_RESOLVE)checkSelf(l);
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
            C2064_GC_LAW_RESOLVE self = (C2064_GC_LAW_RESOLVE)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.num = v;
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2064_GC_LAW_RESOLVE");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        // num is registered as an instance member with both accessors, unlike CmdKey, which gets
        // no setter.
        addMember(l, "num", get_num, set_num, true);
        createTypeMetatable(l, constructor, typeof(C2064_GC_LAW_RESOLVE), typeof(ProtocolBase));
    }
}
