/*
 * Registers C2035_CG_GANG_DISMISS_1039 as a Lua type derived from ProtocolBase, with no members of
 * its own. Lua can only construct it, and a failure in construction is raised as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_GANG_DISMISS_1039 : LuaObject {
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2035_CG_GANG_DISMISS_1039");
        createTypeMetatable(l,constructor, typeof(C2035_CG_GANG_DISMISS_1039),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_GANG_DISMISS_1039 o = new C2035_CG_GANG_DISMISS_1039();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
