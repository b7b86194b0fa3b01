/*
 * Binds C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011 for Lua, with a constructor and one read/write
 * instance property, id. reg must add id before createTypeMetatable closes the table with
 * ProtocolBase as parent. Each callback reports exceptions to Lua as errors.
 */
using UnityEngine;
using Net.Package;
using System;
using SLua;

[CustomLuaClass]
public class Lua_C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011 : SLua.LuaObject {
    public Lua_C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011 o;
            o = new C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_id(System.IntPtr l) {
        try {
            C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011 self = (C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011)checkSelf(l);
            pushValue(l, self.id);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_id(System.IntPtr l) {
        try {
            C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011 self = (C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.id = v;
            return 0;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011");
        // The final true registers id as an instance property, so Lua reads and writes it on
        // objects rather than on the type table.
        addMember(l,"id",get_id,set_id,true);
        createTypeMetatable(l,constructor, typeof(C2006_CG_QUALIFYING_RECEIVE_TREASURE_1011),typeof(ProtocolBase));
    }
}
