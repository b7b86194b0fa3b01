/*
 * Binds C2023_CG_USE_1010 to Lua with two 32-bit integer fields, itemId and number, each with a
 * getter and a setter. Each getter pushes one value taken from the self object at index 1. Each
 * setter converts index 2 and assigns it. reg registers both members before calling
 * createTypeMetatable with Net.Package.ProtocolBase as the parent, and no CmdKey is exposed.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2023_CG_USE_1010 : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            C2023_CG_USE_1010 o;
            o=new C2023_CG_USE_1010();
            // A single pushed instance, so the constructor reports one result.
            pushValue(l,o);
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
            C2023_CG_USE_1010 self=(C2023_CG_USE_1010)checkSelf(l);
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
            C2023_CG_USE_1010 self=(C2023_CG_USE_1010)checkSelf(l);
            System.Int32 v;
            // A conversion failure on index 2 stops before the assignment and leaves itemId
            // unchanged.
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
    static public int get_number(IntPtr l) {
        try {
            C2023_CG_USE_1010 self=(C2023_CG_USE_1010)checkSelf(l);
            pushValue(l,self.number);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_number(IntPtr l) {
        try {
            C2023_CG_USE_1010 self=(C2023_CG_USE_1010)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // number is written as read, with no bounds check in this binding.
            self.number=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2023_CG_USE_1010");
		addMember(l,"itemId",new LuaCSFunction(get_itemId),new LuaCSFunction(set_itemId),true);
		// The Lua-side name is number, matching the field, so scripts use obj.number and not num
		// as in the sell binding.
		addMember(l,"number",new LuaCSFunction(get_number),new LuaCSFunction(set_number),true);
		createTypeMetatable(l,constructor, typeof(C2023_CG_USE_1010),typeof(Net.Package.ProtocolBase));
	}
}
