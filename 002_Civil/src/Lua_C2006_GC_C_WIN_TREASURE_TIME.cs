/*
 * Lets Lua create C2006_GC_C_WIN_TREASURE_TIME objects and use three members: a constant static
 * CmdKey, an Int16 status and an Int64 cwtbResetTime. Each callback uses checkSelf on slot 1 to
 * get the receiver, except CmdKey, which needs no instance. Every exception is turned into a Lua
 * error carrying its text. reg adds the members and then links the table to the constructor and
 * the ProtocolBase parent.
 */
using UnityEngine;
using Net.Package;
using System;
using SLua;

[CustomLuaClass]
public class Lua_C2006_GC_C_WIN_TREASURE_TIME : SLua.LuaObject {
    public Lua_C2006_GC_C_WIN_TREASURE_TIME() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C2006_GC_C_WIN_TREASURE_TIME o;
            o = new C2006_GC_C_WIN_TREASURE_TIME();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    /// <summary>
    /// No setter is registered for this key, so Lua sees it as read-only, and it never depends on
    /// the object's state.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr l) {
        try {
            pushValue(l, 20061028);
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
            C2006_GC_C_WIN_TREASURE_TIME self = (C2006_GC_C_WIN_TREASURE_TIME)checkSelf(l);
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
            C2006_GC_C_WIN_TREASURE_TIME self = (C2006_GC_C_WIN_TREASURE_TIME)checkSelf(l);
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
    public static int get_cwtbResetTime(System.IntPtr l) {
        try {
            C2006_GC_C_WIN_TREASURE_TIME self = (C2006_GC_C_WIN_TREASURE_TIME)checkSelf(l);
            // Pushes the 64-bit field as is; how large values look in Lua depends on SLua's
            // conversion of Int64.
            pushValue(l, self.cwtbResetTime);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_cwtbResetTime(System.IntPtr l) {
        try {
            C2006_GC_C_WIN_TREASURE_TIME self = (C2006_GC_C_WIN_TREASURE_TIME)checkSelf(l);
            System.Int64 v;
            checkType(l, 2, out v);
            self.cwtbResetTime = v;
            return 0;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Members must be added between getTypeTable and createTypeMetatable. Registering them after
    /// the metatable call would leave them out of the finished type.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2006_GC_C_WIN_TREASURE_TIME");
        addMember(l, "CmdKey",get_CmdKey, null, false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"cwtbResetTime",get_cwtbResetTime,set_cwtbResetTime,true);
        createTypeMetatable(l,constructor, typeof(C2006_GC_C_WIN_TREASURE_TIME),typeof(ProtocolBase));
    }
}
