/*
 * Exposes C2050_CG_FRIST_RECHARGE_CHECK_1025 to Lua with only a constructor. reg gives it an empty
 * type table and a metatable whose parent is Net.Package.ProtocolBase.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2050_CG_FRIST_RECHARGE_CHECK_1025 : LuaObject {
    public Lua_C2050_CG_FRIST_RECHARGE_CHECK_1025() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_CG_FRIST_RECHARGE_CHECK_1025 o;
            o = new C2050_CG_FRIST_RECHARGE_CHECK_1025();
            // The new instance is the single result, and an exception instead becomes a Lua error.
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_CG_FRIST_RECHARGE_CHECK_1025");
		createTypeMetatable(l,constructor, typeof(C2050_CG_FRIST_RECHARGE_CHECK_1025),typeof(Net.Package.ProtocolBase));
	}
}
