/*
 * Binds listRechargeGift to Lua through SLua, so scripts can construct one and get or set its
 * giftId and endTime fields. reg registers one getter and setter pair for each field. Each
 * callback takes the object from stack slot 1 and turns exceptions into Lua errors.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listRechargeGift : LuaObject {
    public Lua_listRechargeGift() {}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            listRechargeGift o;
            o=new listRechargeGift();
            // Returns 1 because the new object is the only value pushed.
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_giftId(IntPtr l) {
        try {
            listRechargeGift self=(listRechargeGift)checkSelf(l);
            pushValue(l,self.giftId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_giftId(IntPtr l) {
        try {
            listRechargeGift self=(listRechargeGift)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.giftId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_endTime(IntPtr l) {
        try {
            listRechargeGift self=(listRechargeGift)checkSelf(l);
            pushValue(l,self.endTime);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_endTime(IntPtr l) {
        try {
            listRechargeGift self=(listRechargeGift)checkSelf(l);
            // endTime is 64-bit, so slot 2 is read as Int64, while giftId above is read as Int32.
            System.Int64 v;
            checkType(l,2,out v);
            self.endTime=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Order matters here: the type table comes first, the two members are added into it, and
    /// createTypeMetatable finishes it with constructor and ProtocolBase as the parent.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"listRechargeGift");
        addMember(l,"giftId",get_giftId,set_giftId,true);
        addMember(l,"endTime",get_endTime,set_endTime,true);
        createTypeMetatable(l,constructor, typeof(listRechargeGift),typeof(Net.Package.ProtocolBase));
    }
}
