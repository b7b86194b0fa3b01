/*
 * Registers C2035_CG_CANCEL_GANG_DISMISS_1041 as a Lua type derived from ProtocolBase, with no
 * members of its own. Lua can only construct it, and an exception during construction becomes a
 * Lua error.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_CANCEL_GANG_DISMISS_1041 : LuaObject {
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2035_CG_CANCEL_GANG_DISMISS_1041");
        createTypeMetatable(l,constructor, typeof(C2035_CG_CANCEL_GANG_DISMISS_1041),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_CANCEL_GANG_DISMISS_1041 o = new C2035_CG_CANCEL_GANG_DISMISS_1041();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
