/*
 * Gives Lua scripts access to the C2062_GC_GANG_WAR_GET_PLAYER_RANK packet. A script can create
 * one, read its constant CmdKey, and get or set status and gangWarPlayerRankList. reg registers
 * these callbacks and then builds the metatable with ProtocolBase as the parent. Each callback
 * wraps its work in a try block so that a failed conversion or cast reaches the script as a Lua
 * error.
 */
using System;
using SLua;
using Net.Package;
public class Lua_C2062_GC_GANG_WAR_GET_PLAYER_RANK : LuaObject {
    public Lua_C2062_GC_GANG_WAR_GET_PLAYER_RANK() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            // Returning 1 tells Lua that exactly one value, the new packet, was left on the stack.
            var o = new C2062_GC_GANG_WAR_GET_PLAYER_RANK();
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
            // The constant is hard-coded here rather than read from the packet object, so the
            // getter works even when called on the type.
            LuaObject.pushValue(l, 20621014);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_PLAYER_RANK self=(C2062_GC_GANG_WAR_GET_PLAYER_RANK)checkSelf(l);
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
            C2062_GC_GANG_WAR_GET_PLAYER_RANK self=(C2062_GC_GANG_WAR_GET_PLAYER_RANK)checkSelf(l);
            short v;
            // This is a setter, so it returns 0 and pushes nothing. If the value in slot 2 does
            // not convert to short, the exception aborts before self.status changes.
            checkType(l, 2, out v);
            self.status=v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_gangWarPlayerRankList(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_PLAYER_RANK self=(C2062_GC_GANG_WAR_GET_PLAYER_RANK)checkSelf(l);
            LuaObject.pushValue(l, self.gangWarPlayerRankList);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_gangWarPlayerRankList(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_PLAYER_RANK self=(C2062_GC_GANG_WAR_GET_PLAYER_RANK)checkSelf(l);
            listGangWarPlayerRank[] v;
            // Assigns the listGangWarPlayerRank array converted from slot 2. The previous array is
            // simply replaced.
            checkType(l, 2, out v);
            self.gangWarPlayerRankList=v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(System.IntPtr l) {
        // The order is required: the type table is opened first, members are added, and
        // createTypeMetatable completes it with the constructor and parent type.
        getTypeTable(l, "C2062_GC_GANG_WAR_GET_PLAYER_RANK");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "gangWarPlayerRankList", get_gangWarPlayerRankList, set_gangWarPlayerRankList, true);
        createTypeMetatable(l, constructor, typeof(C2062_GC_GANG_WAR_GET_PLAYER_RANK), typeof(Net.Package.ProtocolBase));
    }
}
