/*
 * Registers C2050_CG_CUMULATIVE_RECEIVE_1023 with SLua as a field-less type that Lua can only
 * construct. reg opens its type table and closes it straight away into a metatable parented to
 * Net.Package.ProtocolBase.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2050_CG_CUMULATIVE_RECEIVE_1023 : LuaObject {
    public Lua_C2050_CG_CUMULATIVE_RECEIVE_1023() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2050_CG_CUMULATIVE_RECEIVE_1023 o;
            o = new C2050_CG_CUMULATIVE_RECEIVE_1023();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_CG_CUMULATIVE_RECEIVE_1023");
		// With no addMember calls, Lua can reach only members inherited through the ProtocolBase
		// parent.
		createTypeMetatable(l,constructor, typeof(C2050_CG_CUMULATIVE_RECEIVE_1023),typeof(Net.Package.ProtocolBase));
	}
}
