/*
 * Makes C2006_CG_RECEIVE_SEASON_REWARDS_1035 constructible from Lua scripts. reg only opens the
 * type table and closes it with the constructor and ProtocolBase as parent, so everything else
 * comes from that parent. Exceptions during construction are raised as Lua errors.
 */
using UnityEngine;
using Net.Package;
using System;
using SLua;

[CustomLuaClass]
public class Lua_C2006_CG_RECEIVE_SEASON_REWARDS_1035 : SLua.LuaObject {
    public Lua_C2006_CG_RECEIVE_SEASON_REWARDS_1035() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C2006_CG_RECEIVE_SEASON_REWARDS_1035 o;
            o = new C2006_CG_RECEIVE_SEASON_REWARDS_1035();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2006_CG_RECEIVE_SEASON_REWARDS_1035");
        createTypeMetatable(l,constructor, typeof(C2006_CG_RECEIVE_SEASON_REWARDS_1035),typeof(ProtocolBase));
    }
}
