/*
 * Registers C2035_CG_GANG_GET_ALL_MERCENARY_1075 as a Lua type derived from ProtocolBase, with no
 * members of its own. Lua can only construct instances, and construction errors are passed to Lua
 * as errors.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_GANG_GET_ALL_MERCENARY_1075 : LuaObject {
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2035_CG_GANG_GET_ALL_MERCENARY_1075");
        createTypeMetatable(l,constructor, typeof(C2035_CG_GANG_GET_ALL_MERCENARY_1075),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_GANG_GET_ALL_MERCENARY_1075 o = new C2035_CG_GANG_GET_ALL_MERCENARY_1075();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
