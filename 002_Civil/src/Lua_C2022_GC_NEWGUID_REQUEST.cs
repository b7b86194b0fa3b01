/*
 * Binds the C2022_GC_NEWGUID_REQUEST message to Lua. It exposes a constant CmdKey and readable,
 * writable status, newGuidModelId and newGuidList fields. Getters read the object at stack index 1
 * and push one field, and setters read the new value from index 2 and store it. reg fills the type
 * table before createTypeMetatable links it to Net.Package.ProtocolBase. Exceptions in any
 * callback become Lua errors.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2022_GC_NEWGUID_REQUEST : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            C2022_GC_NEWGUID_REQUEST o;
            o=new C2022_GC_NEWGUID_REQUEST();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Reads no instance and always pushes one constant. Each GC binding here pushes a different
    /// constant, so this value tells this message type apart from the others.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l){
        try{
            pushValue(l,20228023);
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
            C2022_GC_NEWGUID_REQUEST self=(C2022_GC_NEWGUID_REQUEST)checkSelf(l);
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
            C2022_GC_NEWGUID_REQUEST self=(C2022_GC_NEWGUID_REQUEST)checkSelf(l);
            // status is narrowed to Int16 here, while newGuidModelId takes Int32.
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_newGuidModelId(IntPtr l) {
        try {
            C2022_GC_NEWGUID_REQUEST self=(C2022_GC_NEWGUID_REQUEST)checkSelf(l);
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
            C2022_GC_NEWGUID_REQUEST self=(C2022_GC_NEWGUID_REQUEST)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.newGuidModelId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_newGuidList(IntPtr l) {
        try {
            C2022_GC_NEWGUID_REQUEST self=(C2022_GC_NEWGUID_REQUEST)checkSelf(l);
            pushValue(l,self.newGuidList);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_newGuidList(IntPtr l) {
        try {
            C2022_GC_NEWGUID_REQUEST self=(C2022_GC_NEWGUID_REQUEST)checkSelf(l);
            // The Lua value at index 2 is converted to a listNewGuid array. The assignment then
            // replaces the whole field reference rather than editing the elements of the current
            // array.
            listNewGuid[] v;
            checkType(l,2,out v);
            self.newGuidList=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2022_GC_NEWGUID_REQUEST");
        // CmdKey has no setter and the false flag, so it lives on the type and cannot be assigned
        // from Lua.
        addMember(l, "CmdKey", new LuaCSFunction(get_CmdKey), null, false);
		addMember(l,"status",new LuaCSFunction(get_status),new LuaCSFunction(set_status),true);
		addMember(l,"newGuidModelId",new LuaCSFunction(get_newGuidModelId),new LuaCSFunction(set_newGuidModelId),true);
		// All three data members are per-instance and have both accessors.
		addMember(l,"newGuidList",new LuaCSFunction(get_newGuidList),new LuaCSFunction(set_newGuidList),true);
		createTypeMetatable(l,constructor, typeof(C2022_GC_NEWGUID_REQUEST),typeof(Net.Package.ProtocolBase));
	}
}
