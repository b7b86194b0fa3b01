/*
 * Binds C2023_CG_SELL_1008 to Lua so scripts can build one and set its itemId and num fields, both
 * as 32-bit integers. Getters push the field of the object at index 1. Setters read index 2, store
 * the value, and return zero results. There is no CmdKey, and Net.Package.ProtocolBase is linked
 * as the parent once the members are added.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2023_CG_SELL_1008 : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            C2023_CG_SELL_1008 o;
            o=new C2023_CG_SELL_1008();
            pushValue(l,o);
            // Lua gets a formatted error rather than a C# exception crossing into native code.
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_itemId(IntPtr l) {
        try {
            C2023_CG_SELL_1008 self=(C2023_CG_SELL_1008)checkSelf(l);
            pushValue(l,self.itemId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_itemId(IntPtr l) {
        try {
            C2023_CG_SELL_1008 self=(C2023_CG_SELL_1008)checkSelf(l);
            System.Int32 v;
            // If index 2 does not convert to a 32-bit integer, the assignment is skipped and
            // itemId keeps its previous value.
            checkType(l,2,out v);
            self.itemId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_num(IntPtr l) {
        try {
            C2023_CG_SELL_1008 self=(C2023_CG_SELL_1008)checkSelf(l);
            pushValue(l,self.num);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_num(IntPtr l) {
        try {
            C2023_CG_SELL_1008 self=(C2023_CG_SELL_1008)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // num is stored exactly as read and is not range-checked here, so zero or negative
            // values reach the object unchanged.
            self.num=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2023_CG_SELL_1008");
		// Both fields are instance members with getter and setter, so Lua can read and assign
		// obj.itemId and obj.num.
		addMember(l,"itemId",new LuaCSFunction(get_itemId),new LuaCSFunction(set_itemId),true);
		addMember(l,"num",new LuaCSFunction(get_num),new LuaCSFunction(set_num),true);
		createTypeMetatable(l,constructor, typeof(C2023_CG_SELL_1008),typeof(Net.Package.ProtocolBase));
	}
}
