/*
 * Publishes the C2064_GC_LAW_SYSTEM packet to Lua with a constant CmdKey, an Int16 status and
 * lawList, which is an array of listLaw entries. The lawList accessors move the whole array across
 * in one call. Scripts therefore replace lawList as a unit, since no per-element setter is bound
 * here.
 */
using System;
using System.Net.Sockets;
using Net.Package;
using LuaInterface;
using SLua;

public class Lua_C2064_GC_LAW_SYSTEM : LuaObject {
    public Lua_C2064_GC_LAW_SYSTEM() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            // The packet is built with its parameterless constructor, so lawList holds whatever
            // that constructor leaves in it until a script assigns it.
            C2064_GC_LAW_SYSTEM o = new C2064_GC_LAW_SYSTEM();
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
            pushValue(l, 20641002);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l) {
        try {
            C2064_GC_LAW_SYSTEM self = (C2064_GC_LAW_SYSTEM)checkSelf(l);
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
            C2064_GC_LAW_SYSTEM self = (C2064_GC_LAW_SYSTEM)checkSelf(l);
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
    public static int get_lawList(IntPtr l) {
        try {
            C2064_GC_LAW_SYSTEM self = (C2064_GC_LAW_SYSTEM)checkSelf(l);
            // The array is pushed as a single value, and how it appears to the script is left to
            // pushValue.
            pushValue(l, self.lawList);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_lawList(IntPtr l) {
        try {
            C2064_GC_LAW_SYSTEM self = (C2064_GC_LAW_SYSTEM)checkSelf(l);
            listLaw[] v;
            // The explicit generic argument makes checkType convert stack slot 2 into a listLaw
            // array. It is the only setter in this group whose value is not a primitive integer.
            checkType<listLaw[]>(l, 2, out v);
            self.lawList = v;
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2064_GC_LAW_SYSTEM");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        // lawList gets both a getter and a setter as an instance member, so it is read and written
        // per packet object through self.
        addMember(l, "lawList", get_lawList, set_lawList, true);
        createTypeMetatable(l, constructor, typeof(C2064_GC_LAW_SYSTEM), typeof(ProtocolBase));
    }
}
