/*
 * Exposes C2006_GC_ADD_TREASURE to Lua through SLua: a static read-only CmdKey and two read/write
 * instance properties, status and listAllTreasures. Each getter pushes one value and returns 1.
 * Each setter reads the receiver from slot 1 and the value from slot 2, then returns 0. reg must
 * add all three members before createTypeMetatable closes the table with ProtocolBase as parent.
 */
using UnityEngine;
using Net.Package;
using System;
using SLua;

[CustomLuaClass]
public class Lua_C2006_GC_ADD_TREASURE : SLua.LuaObject {
    public Lua_C2006_GC_ADD_TREASURE() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C2006_GC_ADD_TREASURE o;
            o = new C2006_GC_ADD_TREASURE();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    /// <summary>
    /// Pushes a fixed key without reading any instance, so it gives the same value whether it is
    /// read through an object or the type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr l) {
        try {
            pushValue(l, 20061020);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr l) {
        try {
            C2006_GC_ADD_TREASURE self = (C2006_GC_ADD_TREASURE)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr l) {
        try {
            C2006_GC_ADD_TREASURE self = (C2006_GC_ADD_TREASURE)checkSelf(l);
            System.Int16 v;
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_listAllTreasures(System.IntPtr l) {
        try {
            C2006_GC_ADD_TREASURE self = (C2006_GC_ADD_TREASURE)checkSelf(l);
            // Hands the array field to Lua through pushValue; if the field is unset, Lua receives
            // whatever pushValue produces for a null reference.
            pushValue(l, self.listAllTreasures);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_listAllTreasures(System.IntPtr l) {
        try {
            C2006_GC_ADD_TREASURE self = (C2006_GC_ADD_TREASURE)checkSelf(l);
            allTreasuresList[] v;
            checkType(l, 2, out v);
            self.listAllTreasures = v;
            return 0;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2006_GC_ADD_TREASURE");
        // CmdKey has a null setter and false for the instance flag, making it a read-only static
        // member; the other two use true and get both accessors.
        addMember(l, "CmdKey",get_CmdKey, null, false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"listAllTreasures",get_listAllTreasures,set_listAllTreasures,true);
        createTypeMetatable(l,constructor, typeof(C2006_GC_ADD_TREASURE),typeof(ProtocolBase));
    }
}
