/*
 * Binds C2022_GC_NEWGUID_SAVE to Lua with a constant CmdKey and one readable, writable status
 * field. As in the other bindings, the constructor pushes a default instance and each callback
 * returns how many values it pushed. Failures are reported to Lua as errors. reg adds the members
 * and then sets Net.Package.ProtocolBase as the parent.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2022_GC_NEWGUID_SAVE : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            C2022_GC_NEWGUID_SAVE o;
            o=new C2022_GC_NEWGUID_SAVE();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l){
        try{
            // The same constant is pushed for every instance, and it differs from the CmdKey
            // values of the other GC bindings here.
            pushValue(l,20228021);
            return 1;
        }
        catch(Exception e){
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }      
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(IntPtr l) {
        try {
            C2022_GC_NEWGUID_SAVE self=(C2022_GC_NEWGUID_SAVE)checkSelf(l);
            pushValue(l,self.status);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(IntPtr l) {
        try {
            C2022_GC_NEWGUID_SAVE self=(C2022_GC_NEWGUID_SAVE)checkSelf(l);
            // The assigned value is read as a 16-bit integer before it is stored in status.
            System.Int16 v;
            checkType(l,2,out v);
            self.status=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2022_GC_NEWGUID_SAVE");
        addMember(l, "CmdKey", new LuaCSFunction(get_CmdKey), null, false);
		addMember(l,"status",new LuaCSFunction(get_status),new LuaCSFunction(set_status),true);
		createTypeMetatable(l,constructor, typeof(C2022_GC_NEWGUID_SAVE),typeof(Net.Package.ProtocolBase));
	}
}
