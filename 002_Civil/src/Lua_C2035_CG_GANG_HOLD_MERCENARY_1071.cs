/*
 * Exposes C2035_CG_GANG_HOLD_MERCENARY_1071 to Lua with two read-write Int32 members, index and
 * cardId. reg opens the type table, adds both members, and then creates the metatable with
 * ProtocolBase as its base type. Lua code constructs instances through constructor and uses a
 * getter and a setter for each field. Each callback works on the Lua stack and reports any
 * exception as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_GANG_HOLD_MERCENARY_1071 : LuaObject {
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2035_CG_GANG_HOLD_MERCENARY_1071");
        addMember(l,"index",get_index,set_index,true);
        addMember(l,"cardId",get_cardId,set_cardId,true);
        // Has to follow both addMember calls, since it finishes the table they add to.
        createTypeMetatable(l,constructor, typeof(C2035_CG_GANG_HOLD_MERCENARY_1071),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_GANG_HOLD_MERCENARY_1071 o = new C2035_CG_GANG_HOLD_MERCENARY_1071();
            // Leaves the new object on the stack and returns 1, so the Lua constructor call yields
            // that object.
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
            C2035_CG_GANG_HOLD_MERCENARY_1071 self=(C2035_CG_GANG_HOLD_MERCENARY_1071)checkSelf(l);
            // checkSelf takes the object from stack slot 1; the getter then pushes index and
            // returns 1 result.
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
            C2035_CG_GANG_HOLD_MERCENARY_1071 self=(C2035_CG_GANG_HOLD_MERCENARY_1071)checkSelf(l);
            System.Int32 v;
            // For msg.index = 3, slot 2 holds the 3, which is read here as an Int32 and then
            // stored.
            checkType(l,2,out v);
            self.index=(System.Int32)v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cardId(IntPtr l) {
        try {
            C2035_CG_GANG_HOLD_MERCENARY_1071 self=(C2035_CG_GANG_HOLD_MERCENARY_1071)checkSelf(l);
            // Pushes cardId and returns 1, so msg.cardId yields one value in Lua.
            pushValue(l,self.cardId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_cardId(IntPtr l) {
        try {
            C2035_CG_GANG_HOLD_MERCENARY_1071 self=(C2035_CG_GANG_HOLD_MERCENARY_1071)checkSelf(l);
            System.Int32 v;
            // cardId is read from slot 2 as an Int32; the setter returns 0 because an assignment
            // gives nothing back to Lua.
            checkType(l,2,out v);
            self.cardId=(System.Int32)v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
