/*
 * Exposes listReward to Lua through SLua, with a constructor and a getter and setter pair for both
 * optionId and rewardId. Getters push a field of the object in stack slot 1. Setters store the
 * value from slot 2 after converting it to the field's type, and errors are raised in Lua instead
 * of escaping.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listReward : LuaObject {
    public Lua_listReward() {}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            listReward o;
            o=new listReward();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_optionId(IntPtr l) {
        try {
            // The cast fails if slot 1 is not a listReward, and the catch reports that to Lua.
            listReward self=(listReward)checkSelf(l);
            pushValue(l,self.optionId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_optionId(IntPtr l) {
        try {
            listReward self=(listReward)checkSelf(l);
            System.Byte v;
            // optionId is a Byte, while rewardId below is an Int16, so each setter reads slot 2 at
            // its own field's width.
            checkType(l,2,out v);
            self.optionId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_rewardId(IntPtr l) {
        try {
            listReward self=(listReward)checkSelf(l);
            pushValue(l,self.rewardId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_rewardId(IntPtr l) {
        try {
            listReward self=(listReward)checkSelf(l);
            System.Int16 v;
            checkType(l,2,out v);
            self.rewardId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Adds the two members, then createTypeMetatable attaches constructor and the ProtocolBase
    /// parent; this must run before any Lua code uses listReward.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"listReward");
        addMember(l,"optionId",get_optionId,set_optionId,true);
        addMember(l,"rewardId",get_rewardId,set_rewardId,true);
        createTypeMetatable(l,constructor, typeof(listReward),typeof(Net.Package.ProtocolBase));
    }
}
