/*
 * Binds the C2062_GC_GANG_WAR_GET_HIS_GANG_RANK packet for Lua scripts in the same shape as
 * Lua_C2062_GC_GANG_WAR_GET_GANG_RANK: a constructor, a constant CmdKey, and get/set pairs for
 * status and gangWarGangRankList, all hooked up by reg. Getters push one value and return 1.
 * Setters store the value in stack slot 2 into the instance and return 0. A thrown exception is
 * reported through luaL_error, which raises it as a Lua error.
 */
using System;
using SLua;
using Net.Package;
public class Lua_C2062_GC_GANG_WAR_GET_HIS_GANG_RANK : LuaObject {
    public Lua_C2062_GC_GANG_WAR_GET_HIS_GANG_RANK() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            // Creates the packet with its parameterless constructor and leaves it on the stack as
            // the one return value.
            var o = new C2062_GC_GANG_WAR_GET_HIS_GANG_RANK();
            LuaObject.pushValue(l, o);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(System.IntPtr l) {
        try {
            // Only this constant differs from the sibling bindings, and the getter never reads an
            // instance argument.
            LuaObject.pushValue(l, 20621048);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(System.IntPtr l) {
        try {
            // The cast after checkSelf throws if slot 1 holds a different type, and the catch
            // turns that into a Lua error.
            C2062_GC_GANG_WAR_GET_HIS_GANG_RANK self=(C2062_GC_GANG_WAR_GET_HIS_GANG_RANK)checkSelf(l);
            LuaObject.pushValue(l, self.status);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_HIS_GANG_RANK self=(C2062_GC_GANG_WAR_GET_HIS_GANG_RANK)checkSelf(l);
            short v;
            checkType(l, 2, out v);
            self.status=v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_gangWarGangRankList(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_HIS_GANG_RANK self=(C2062_GC_GANG_WAR_GET_HIS_GANG_RANK)checkSelf(l);
            LuaObject.pushValue(l, self.gangWarGangRankList);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_gangWarGangRankList(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_HIS_GANG_RANK self=(C2062_GC_GANG_WAR_GET_HIS_GANG_RANK)checkSelf(l);
            listGangWarGangRank[] v;
            // The array converted from Lua replaces the field's previous reference, so nothing is
            // merged with old entries.
            checkType(l, 2, out v);
            self.gangWarGangRankList=v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(System.IntPtr l) {
        getTypeTable(l, "C2062_GC_GANG_WAR_GET_HIS_GANG_RANK");
        // Passing null as the setter and false for the instance flag registers CmdKey on the type
        // itself, with no way to assign it from Lua.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "gangWarGangRankList", get_gangWarGangRankList, set_gangWarGangRankList, true);
        createTypeMetatable(l, constructor, typeof(C2062_GC_GANG_WAR_GET_HIS_GANG_RANK), typeof(Net.Package.ProtocolBase));
    }
}
