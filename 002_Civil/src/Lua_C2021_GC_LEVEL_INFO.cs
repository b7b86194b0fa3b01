/*
 * Exposes the C2021_GC_LEVEL_INFO message class to Lua through SLua. Scripts can create it, read
 * or write its status, level, currExp and levelExp fields, and read a fixed CmdKey. Every callback
 * takes the raw Lua state, works on the Lua stack and returns how many values it pushed. reg
 * builds the Lua type table once: it opens the table, adds each member with its accessors, then
 * closes it with a metatable whose parent is Net.Package.ProtocolBase.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2021_GC_LEVEL_INFO : LuaObject
{
    /// <summary>
    /// Runs when Lua calls the type as a constructor. It reads no Lua arguments and pushes one new
    /// default instance as its single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            C2021_GC_LEVEL_INFO o;
            o=new C2021_GC_LEVEL_INFO();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            // Any exception becomes a Lua error that carries the exception text, so the failure
            // shows up in the calling script.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Pushes a constant without reading any instance, so CmdKey gives the same value for every
    /// object and needs no self argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l){
        try{
            pushValue(l,20218002);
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
            // checkSelf takes the object at stack index 1. A missing or wrongly typed self ends in
            // an exception, which the catch below reports.
            C2021_GC_LEVEL_INFO self=(C2021_GC_LEVEL_INFO)checkSelf(l);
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
            C2021_GC_LEVEL_INFO self=(C2021_GC_LEVEL_INFO)checkSelf(l);
            // status is read as a 16-bit integer, while level and the two experience fields use 32
            // bits.
            System.Int16 v;
            // Index 2 holds the value being assigned and index 1 holds the object itself.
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
    static public int get_level(IntPtr l) {
        try {
            C2021_GC_LEVEL_INFO self=(C2021_GC_LEVEL_INFO)checkSelf(l);
            pushValue(l,self.level);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_level(IntPtr l) {
        try {
            C2021_GC_LEVEL_INFO self=(C2021_GC_LEVEL_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.level=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_currExp(IntPtr l) {
        try {
            C2021_GC_LEVEL_INFO self=(C2021_GC_LEVEL_INFO)checkSelf(l);
            pushValue(l,self.currExp);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_currExp(IntPtr l) {
        try {
            C2021_GC_LEVEL_INFO self=(C2021_GC_LEVEL_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.currExp=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_levelExp(IntPtr l) {
        try {
            C2021_GC_LEVEL_INFO self=(C2021_GC_LEVEL_INFO)checkSelf(l);
            pushValue(l,self.levelExp);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_levelExp(IntPtr l) {
        try {
            C2021_GC_LEVEL_INFO self=(C2021_GC_LEVEL_INFO)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.levelExp=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	/// <summary>
	/// Must run once per Lua state before scripts use the type. Members are added between
	/// getTypeTable and createTypeMetatable, so a new field has to be registered inside that
	/// window.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2021_GC_LEVEL_INFO");
        // With no setter and the false flag, CmdKey is registered at type level and is read-only.
        // The other members use true, which makes them per-instance, and they have setters.
        addMember(l, "CmdKey", new LuaCSFunction(get_CmdKey), null, false);
		addMember(l,"status",new LuaCSFunction(get_status),new LuaCSFunction(set_status),true);
		addMember(l,"level",new LuaCSFunction(get_level),new LuaCSFunction(set_level),true);
		addMember(l,"currExp",new LuaCSFunction(get_currExp),new LuaCSFunction(set_currExp),true);
		addMember(l,"levelExp",new LuaCSFunction(get_levelExp),new LuaCSFunction(set_levelExp),true);
		// Naming ProtocolBase as the parent lets Lua find members that are not defined here on the
		// base type's table.
		createTypeMetatable(l,constructor, typeof(C2021_GC_LEVEL_INFO),typeof(Net.Package.ProtocolBase));
	}
}
