/*
 * Registers C2050_CG_GROWTH_FUND_MARK_REWARD_1043 with SLua as a type that Lua can construct but
 * that declares no fields of its own. reg opens its type table and closes it at once into a
 * metatable whose parent is Net.Package.ProtocolBase.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2050_CG_GROWTH_FUND_MARK_REWARD_1043 : LuaObject {
    public Lua_C2050_CG_GROWTH_FUND_MARK_REWARD_1043() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_CG_GROWTH_FUND_MARK_REWARD_1043 o;
            o = new C2050_CG_GROWTH_FUND_MARK_REWARD_1043();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_CG_GROWTH_FUND_MARK_REWARD_1043");
		// No members are added, so Lua sees only what the ProtocolBase parent provides.
		createTypeMetatable(l,constructor, typeof(C2050_CG_GROWTH_FUND_MARK_REWARD_1043),typeof(Net.Package.ProtocolBase));
	}
}
