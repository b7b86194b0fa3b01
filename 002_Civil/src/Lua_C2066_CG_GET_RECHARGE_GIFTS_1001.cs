/*
 * Lets Lua scripts create a C2066_CG_GET_RECHARGE_GIFTS_1001 packet. The binding adds no members
 * of its own, so the type table holds only the constructor and what it inherits through
 * ProtocolBase.
 */
using System;
using System.Net.Sockets;
using Net.Package;
using LuaInterface;
using SLua;

public class Lua_C2066_CG_GET_RECHARGE_GIFTS_1001 : LuaObject {
    public Lua_C2066_CG_GET_RECHARGE_GIFTS_1001() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            C2066_CG_GET_RECHARGE_GIFTS_1001 o = new C2066_CG_GET_RECHARGE_GIFTS_1001();
            pushValue(l, o);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2066_CG_GET_RECHARGE_GIFTS_1001");
        createTypeMetatable(l, constructor, typeof(C2066_CG_GET_RECHARGE_GIFTS_1001), typeof(ProtocolBase));
    }
}
