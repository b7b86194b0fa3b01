/*
 * Registers C2006_CG_GET_SEASON_HISTROY_INFO_1033 with SLua so Lua scripts can create it. No
 * properties are added here, so the metatable chains to ProtocolBase for everything beyond
 * construction. The constructor pushes one new object and turns exceptions into Lua errors.
 */
using UnityEngine;
using Net.Package;
using System;
using SLua;

[CustomLuaClass]
public class Lua_C2006_CG_GET_SEASON_HISTROY_INFO_1033 : SLua.LuaObject {
    public Lua_C2006_CG_GET_SEASON_HISTROY_INFO_1033() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C2006_CG_GET_SEASON_HISTROY_INFO_1033 o;
            o = new C2006_CG_GET_SEASON_HISTROY_INFO_1033();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2006_CG_GET_SEASON_HISTROY_INFO_1033");
        createTypeMetatable(l,constructor, typeof(C2006_CG_GET_SEASON_HISTROY_INFO_1033),typeof(ProtocolBase));
    }
}
