/*
 * Registers C2035_CG_GANG_GET_MERCENARY_1069 as a Lua type derived from ProtocolBase, with no
 * members of its own. Its one callback, constructor, pushes a new instance and turns any exception
 * into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_GANG_GET_MERCENARY_1069 : LuaObject {
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2035_CG_GANG_GET_MERCENARY_1069");
        createTypeMetatable(l,constructor, typeof(C2035_CG_GANG_GET_MERCENARY_1069),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_GANG_GET_MERCENARY_1069 o = new C2035_CG_GANG_GET_MERCENARY_1069();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
