/*
 * Exposes C2035_CG_CREATE_GANG_1009 to Lua with two read-write members: gangName, a string, and
 * iconId, an Int32. reg builds the type table and its metatable with ProtocolBase as the base
 * type. Lua then creates instances through constructor and uses the get_ and set_ callbacks for
 * each field. Each callback works on the Lua stack and turns a C# exception into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_CREATE_GANG_1009 : LuaObject {
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2035_CG_CREATE_GANG_1009");
        addMember(l,"gangName",get_gangName,set_gangName,true);
        addMember(l,"iconId",get_iconId,set_iconId,true);
        // Called after both addMember calls, because it closes the table those calls fill.
        createTypeMetatable(l,constructor, typeof(C2035_CG_CREATE_GANG_1009),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_CREATE_GANG_1009 o = new C2035_CG_CREATE_GANG_1009();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_gangName(IntPtr l) {
        try {
            C2035_CG_CREATE_GANG_1009 self=(C2035_CG_CREATE_GANG_1009)checkSelf(l);
            // Pushes the current gangName and returns 1, so the Lua expression msg.gangName yields
            // exactly one value.
            pushValue(l,self.gangName);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_gangName(IntPtr l) {
        try {
            C2035_CG_CREATE_GANG_1009 self=(C2035_CG_CREATE_GANG_1009)checkSelf(l);
            System.String v;
            // For msg.gangName = "x", slot 2 holds "x" and is read here as a string before it is
            // stored on the object.
            checkType(l,2,out v);
            self.gangName=(System.String)v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_iconId(IntPtr l) {
        try {
            C2035_CG_CREATE_GANG_1009 self=(C2035_CG_CREATE_GANG_1009)checkSelf(l);
            pushValue(l,self.iconId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_iconId(IntPtr l) {
        try {
            C2035_CG_CREATE_GANG_1009 self=(C2035_CG_CREATE_GANG_1009)checkSelf(l);
            System.Int32 v;
            // iconId is read from slot 2 as an Int32; the setter returns 0 because an assignment
            // produces no Lua results.
            checkType(l,2,out v);
            self.iconId=(System.Int32)v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
