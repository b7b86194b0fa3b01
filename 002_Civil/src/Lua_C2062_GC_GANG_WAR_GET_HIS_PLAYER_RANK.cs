/*
 * Exposes C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK to Lua via SLua, with status and
 * gangWarPlayerRankList as read-write members and CmdKey as a read-only constant. reg must run
 * once on the Lua state before scripts can use the type name. Every callback follows one contract:
 * read from the stack, push results, and return how many there were. Any exception is reported as
 * a Lua error.
 */
using System;
using SLua;
using Net.Package;
public class Lua_C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK : LuaObject {
    public Lua_C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            // The new packet starts with default fields, so its status is 0 and its list is
            // whatever the packet class initializes it to until a script assigns it.
            var o = new C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK();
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
            // The value is pushed directly, and the same number comes back whichever object, if
            // any, is on the stack.
            LuaObject.pushValue(l, 20621050);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK self=(C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK)checkSelf(l);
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
            C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK self=(C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK)checkSelf(l);
            short v;
            // checkType reads stack slot 2 into a short; the assignment happens only if that
            // conversion succeeds.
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
            C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK self=(C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK)checkSelf(l);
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
            C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK self=(C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK)checkSelf(l);
            listGangWarPlayerRank[] v;
            // Requires a value convertible to listGangWarPlayerRank[], the same element type the
            // player-rank binding uses.
            checkType(l, 2, out v);
            self.gangWarPlayerRankList=v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(System.IntPtr l) {
        // The name given here must match the type name that the addMember and createTypeMetatable
        // calls complete. Naming ProtocolBase as the parent lets members inherited from it resolve
        // through the parent's table.
        getTypeTable(l, "C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "gangWarPlayerRankList", get_gangWarPlayerRankList, set_gangWarPlayerRankList, true);
        createTypeMetatable(l, constructor, typeof(C2062_GC_GANG_WAR_GET_HIS_PLAYER_RANK), typeof(Net.Package.ProtocolBase));
    }
}
