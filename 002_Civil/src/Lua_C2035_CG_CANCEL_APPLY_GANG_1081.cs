/*
 * Registers C2035_CG_CANCEL_APPLY_GANG_1081 as a Lua type derived from ProtocolBase, with one
 * read-write member, id. Lua scripts build instances through constructor, and get_id and set_id
 * move the value between the Lua stack and the object. Any exception is raised as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_CANCEL_APPLY_GANG_1081 : LuaObject {
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2035_CG_CANCEL_APPLY_GANG_1081");
        // Adding id between getTypeTable and createTypeMetatable places it on this type's table,
        // so Lua's msg.id calls get_id or set_id.
        addMember(l,"id",get_id,set_id,true);
        createTypeMetatable(l,constructor, typeof(C2035_CG_CANCEL_APPLY_GANG_1081),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_CANCEL_APPLY_GANG_1081 o = new C2035_CG_CANCEL_APPLY_GANG_1081();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            C2035_CG_CANCEL_APPLY_GANG_1081 self=(C2035_CG_CANCEL_APPLY_GANG_1081)checkSelf(l);
            pushValue(l,self.id);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l) {
        try {
            C2035_CG_CANCEL_APPLY_GANG_1081 self=(C2035_CG_CANCEL_APPLY_GANG_1081)checkSelf(l);
            System.Int64 v;
            // Reads the assigned value from stack slot 2 as an Int64; slot 1 is the object, which
            // checkSelf returns.
            checkType(l,2,out v);
            self.id=(System.Int64)v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
