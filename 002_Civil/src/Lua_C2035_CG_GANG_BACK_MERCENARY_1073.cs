/*
 * Registers C2035_CG_GANG_BACK_MERCENARY_1073 as a Lua type derived from ProtocolBase, with a
 * single read-write Int32 member, index. Lua creates instances through constructor and uses
 * get_index and set_index for the field. Exceptions in any callback are raised as Lua errors with
 * the exception text.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_GANG_BACK_MERCENARY_1073 : LuaObject {
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2035_CG_GANG_BACK_MERCENARY_1073");
        // The member is added to the table opened by getTypeTable, so it has to come before
        // createTypeMetatable.
        addMember(l,"index",get_index,set_index,true);
        createTypeMetatable(l,constructor, typeof(C2035_CG_GANG_BACK_MERCENARY_1073),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_GANG_BACK_MERCENARY_1073 o = new C2035_CG_GANG_BACK_MERCENARY_1073();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_index(IntPtr l) {
        try {
            C2035_CG_GANG_BACK_MERCENARY_1073 self=(C2035_CG_GANG_BACK_MERCENARY_1073)checkSelf(l);
            pushValue(l,self.index);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_index(IntPtr l) {
        try {
            C2035_CG_GANG_BACK_MERCENARY_1073 self=(C2035_CG_GANG_BACK_MERCENARY_1073)checkSelf(l);
            System.Int32 v;
            // Reads the assigned value from stack slot 2 as an Int32; returning 0 means the
            // assignment yields nothing to Lua.
            checkType(l,2,out v);
            self.index=(System.Int32)v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
