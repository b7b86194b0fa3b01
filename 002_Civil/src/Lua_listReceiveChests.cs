/*
 * Lets Lua scripts create listReceiveChests objects and read or write their modelId, index and
 * state fields through SLua callbacks that reg registers. Each getter pushes one field of the
 * object in stack slot 1, and each setter stores the value from slot 2 into that object. Every
 * callback turns exceptions into Lua errors, and the 0 or 1 it returns is the number of values it
 * pushed.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listReceiveChests : LuaObject {
    public Lua_listReceiveChests() {}

    /// <summary>
    /// Runs when Lua calls the listReceiveChests type; it pushes a new default instance and reports
    /// one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            listReceiveChests o;
            o=new listReceiveChests();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_modelId(IntPtr l) {
        try {
            // The cast fails if slot 1 is not a listReceiveChests, and the catch reports that to
            // Lua.
            listReceiveChests self=(listReceiveChests)checkSelf(l);
            pushValue(l,self.modelId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_modelId(IntPtr l) {
        try {
            listReceiveChests self=(listReceiveChests)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.modelId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_index(IntPtr l) {
        try {
            listReceiveChests self=(listReceiveChests)checkSelf(l);
            pushValue(l,self.index);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_index(IntPtr l) {
        try {
            listReceiveChests self=(listReceiveChests)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.index=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_state(IntPtr l) {
        try {
            listReceiveChests self=(listReceiveChests)checkSelf(l);
            pushValue(l,self.state);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_state(IntPtr l) {
        try {
            listReceiveChests self=(listReceiveChests)checkSelf(l);
            System.Byte v;
            // state is a Byte, so the value in slot 2 is read into an 8-bit unsigned field.
            checkType(l,2,out v);
            self.state=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Run this on the Lua state before any script touches listReceiveChests. The three members go
    /// into the table from getTypeTable, and then createTypeMetatable links constructor and the
    /// ProtocolBase parent.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"listReceiveChests");
        addMember(l,"modelId",get_modelId,set_modelId,true);
        addMember(l,"index",get_index,set_index,true);
        addMember(l,"state",get_state,set_state,true);
        createTypeMetatable(l,constructor, typeof(listReceiveChests),typeof(Net.Package.ProtocolBase));
    }
}
