/*
 * Lets Lua construct C2050_CG_FRIST_RECHARGE_RECEIVE_1027, which exposes no fields of its own. reg
 * builds an empty type table and links it to Net.Package.ProtocolBase as the parent metatable.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2050_CG_FRIST_RECHARGE_RECEIVE_1027 : LuaObject {
    public Lua_C2050_CG_FRIST_RECHARGE_RECEIVE_1027() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_CG_FRIST_RECHARGE_RECEIVE_1027 o;
            o = new C2050_CG_FRIST_RECHARGE_RECEIVE_1027();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_CG_FRIST_RECHARGE_RECEIVE_1027");
		// Any members Lua can use come from the ProtocolBase parent, because nothing is added
		// here.
		createTypeMetatable(l,constructor, typeof(C2050_CG_FRIST_RECHARGE_RECEIVE_1027),typeof(Net.Package.ProtocolBase));
	}
}
