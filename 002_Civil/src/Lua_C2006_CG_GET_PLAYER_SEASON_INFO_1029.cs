/*
 * Makes C2006_CG_GET_PLAYER_SEASON_INFO_1029 constructible from Lua. reg opens its type table,
 * adds no members of its own, and finishes it with the constructor and ProtocolBase as parent. Lua
 * can therefore only use members inherited from the parent's binding.
 */
using UnityEngine;
using Net.Package;
using System;
using SLua;

[CustomLuaClass]
public class Lua_C2006_CG_GET_PLAYER_SEASON_INFO_1029 : SLua.LuaObject {
    public Lua_C2006_CG_GET_PLAYER_SEASON_INFO_1029() {
    }
    /// <summary>
    /// Pushes one new instance and returns 1; any exception is reported to Lua as an error instead.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C2006_CG_GET_PLAYER_SEASON_INFO_1029 o;
            o = new C2006_CG_GET_PLAYER_SEASON_INFO_1029();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2006_CG_GET_PLAYER_SEASON_INFO_1029");
        createTypeMetatable(l,constructor, typeof(C2006_CG_GET_PLAYER_SEASON_INFO_1029),typeof(ProtocolBase));
    }
}
