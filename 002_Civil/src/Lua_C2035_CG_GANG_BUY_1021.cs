/*
 * Registers C2035_CG_GANG_BUY_1021 as a Lua type derived from ProtocolBase, with one read-write
 * member, shopId, held as an Int16. Lua builds instances through constructor, and get_shopId and
 * set_shopId copy the field to and from the Lua stack. Exceptions become Lua errors.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_GANG_BUY_1021 : LuaObject {
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2035_CG_GANG_BUY_1021");
        addMember(l,"shopId",get_shopId,set_shopId,true);
        createTypeMetatable(l,constructor, typeof(C2035_CG_GANG_BUY_1021),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_GANG_BUY_1021 o = new C2035_CG_GANG_BUY_1021();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_shopId(IntPtr l) {
        try {
            C2035_CG_GANG_BUY_1021 self=(C2035_CG_GANG_BUY_1021)checkSelf(l);
            // Pushes shopId and returns 1 so that Lua gets one result.
            pushValue(l,self.shopId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_shopId(IntPtr l) {
        try {
            C2035_CG_GANG_BUY_1021 self=(C2035_CG_GANG_BUY_1021)checkSelf(l);
            System.Int16 v;
            // The new value is read from slot 2 as an Int16, the field's type, and then stored on
            // the object from slot 1.
            checkType(l,2,out v);
            self.shopId=(System.Int16)v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
