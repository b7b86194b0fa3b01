/*
 * Registers C2007_CG_CARD_INFO_6030 with Lua with only a constructor and no fields of its own, so
 * scripts can create instances of it.
 */
using System;
using Net;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2007_CG_CARD_INFO_6030 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2007_CG_CARD_INFO_6030 o=new C2007_CG_CARD_INFO_6030();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

	static public void reg(IntPtr l) {
		getTypeTable(l,"C2007_CG_CARD_INFO_6030");
        // With no addMember calls, the type table gets only the constructor and the ProtocolBase
        // parent.
        createTypeMetatable(l,constructor, typeof(C2007_CG_CARD_INFO_6030),typeof(ProtocolBase));
	}
}
