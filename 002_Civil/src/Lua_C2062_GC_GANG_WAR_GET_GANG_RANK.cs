/*
 * Makes the C2062_GC_GANG_WAR_GET_GANG_RANK packet usable from Lua through SLua. reg builds the
 * type table, adds a constant and two read-write fields, and ties the metatable to ProtocolBase as
 * the parent type. Each callback reads its arguments from the Lua stack and returns how many
 * values it pushed. Exceptions become Lua errors carrying the exception text.
 */
using System;
using SLua;
using Net.Package;
public class Lua_C2062_GC_GANG_WAR_GET_GANG_RANK : LuaObject {
    public Lua_C2062_GC_GANG_WAR_GET_GANG_RANK() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            var o = new C2062_GC_GANG_WAR_GET_GANG_RANK();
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
            // Pushes a fixed integer without calling checkSelf, so no instance has to be on the
            // stack.
            LuaObject.pushValue(l, 20621016);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_GANG_RANK self=(C2062_GC_GANG_WAR_GET_GANG_RANK)checkSelf(l);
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
            C2062_GC_GANG_WAR_GET_GANG_RANK self=(C2062_GC_GANG_WAR_GET_GANG_RANK)checkSelf(l);
            short v;
            // Slot 1 holds the packet and slot 2 the assigned value. checkType converts that value
            // to short, and a value of the wrong type throws into the catch.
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
            C2062_GC_GANG_WAR_GET_GANG_RANK self=(C2062_GC_GANG_WAR_GET_GANG_RANK)checkSelf(l);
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
            C2062_GC_GANG_WAR_GET_GANG_RANK self=(C2062_GC_GANG_WAR_GET_GANG_RANK)checkSelf(l);
            listGangWarGangRank[] v;
            // The Lua value must convert to a listGangWarGangRank array. The field then holds
            // whatever checkType produced, replacing the previous array.
            checkType(l, 2, out v);
            self.gangWarGangRankList=v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(System.IntPtr l) {
        // getTypeTable has to come first and createTypeMetatable last, because the addMember calls
        // fill the table that the final call completes.
        getTypeTable(l, "C2062_GC_GANG_WAR_GET_GANG_RANK");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "gangWarGangRankList", get_gangWarGangRankList, set_gangWarGangRankList, true);
        createTypeMetatable(l, constructor, typeof(C2062_GC_GANG_WAR_GET_GANG_RANK), typeof(Net.Package.ProtocolBase));
    }
}
