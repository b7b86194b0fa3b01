/*
 * Binds C2022_CG_NEWGUID_SAVE_8020 to Lua so scripts can create one and get or set its single
 * newGuidModelId field. Unlike the GC bindings shown, it registers no CmdKey. Each callback
 * returns the number of values it pushed, and exceptions are reported as Lua errors.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2022_CG_NEWGUID_SAVE_8020 : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            C2022_CG_NEWGUID_SAVE_8020 o;
            o=new C2022_CG_NEWGUID_SAVE_8020();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_newGuidModelId(IntPtr l) {
        try {
            C2022_CG_NEWGUID_SAVE_8020 self=(C2022_CG_NEWGUID_SAVE_8020)checkSelf(l);
            pushValue(l,self.newGuidModelId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_newGuidModelId(IntPtr l) {
        try {
            C2022_CG_NEWGUID_SAVE_8020 self=(C2022_CG_NEWGUID_SAVE_8020)checkSelf(l);
            System.Int32 v;
            // The value at index 2 must convert to a 32-bit integer. If the conversion fails, the
            // next line never runs and the field keeps its old value.
            checkType(l,2,out v);
            self.newGuidModelId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2022_CG_NEWGUID_SAVE_8020");
		// Registered as an instance member with both accessors, so Lua can read and assign
		// obj.newGuidModelId.
		addMember(l,"newGuidModelId",new LuaCSFunction(get_newGuidModelId),new LuaCSFunction(set_newGuidModelId),true);
		createTypeMetatable(l,constructor, typeof(C2022_CG_NEWGUID_SAVE_8020),typeof(Net.Package.ProtocolBase));
	}
}
