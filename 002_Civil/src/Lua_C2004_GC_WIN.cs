/*
 * Exposes the C2004_GC_WIN protocol class to Lua through SLua. reg builds a type table with a
 * read-only static CmdKey and four read/write instance properties: status, battle_id, win_camp and
 * winType. It then closes the table with a metatable whose parent is ProtocolBase. Each Lua access
 * lands in one of the static callbacks, which moves one value across the Lua stack and returns how
 * many results it pushed. An exception inside a callback becomes a Lua error carrying the
 * exception text, so it does not escape into native code.
 */
using UnityEngine;
using Net.Package;
using System;
using SLua;

[CustomLuaClass]
public class Lua_C2004_GC_WIN : SLua.LuaObject {
    public Lua_C2004_GC_WIN() {
    }
    /// <summary>
    /// Runs when Lua calls the type like a function. It ignores any arguments, creates a new
    /// object, pushes it and returns 1, so Lua gets exactly that one value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            C2004_GC_WIN o;
            o = new C2004_GC_WIN();
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            // The exception text is raised as a Lua error, so a failing C# call shows up as a
            // script error; returning 0 means this call pushed no results.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    /// <summary>
    /// Pushes a fixed key without calling checkSelf, so it works without an instance and gives the
    /// same value for every object; Lua cannot change it because reg registers no setter for it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr l) {
        try {
            pushValue(l, 20041026);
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
            // checkSelf reads the receiver from stack slot 1, and the cast assumes it is a
            // C2004_GC_WIN; any other object throws here and goes through the catch.
            C2004_GC_WIN self = (C2004_GC_WIN)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    /// <summary>
    /// Each setter takes the receiver from slot 1 and the new value from slot 2. It converts the
    /// value to the field's C# type (Int16 here, Int32 for the other three fields) and returns 0
    /// because it pushes nothing back.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr l) {
        try {
            C2004_GC_WIN self = (C2004_GC_WIN)checkSelf(l);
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
    public static int get_battle_id(System.IntPtr l) {
        try {
            C2004_GC_WIN self = (C2004_GC_WIN)checkSelf(l);
            pushValue(l, self.battle_id);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_battle_id(System.IntPtr l) {
        try {
            C2004_GC_WIN self = (C2004_GC_WIN)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.battle_id = v;
            return 0;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_win_camp(System.IntPtr l) {
        try {
            C2004_GC_WIN self = (C2004_GC_WIN)checkSelf(l);
            pushValue(l, self.win_camp);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_win_camp(System.IntPtr l) {
        try {
            C2004_GC_WIN self = (C2004_GC_WIN)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.win_camp = v;
            return 0;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_winType(System.IntPtr l) {
        try {
            C2004_GC_WIN self = (C2004_GC_WIN)checkSelf(l);
            pushValue(l, self.winType);
            return 1;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_winType(System.IntPtr l) {
        try {
            C2004_GC_WIN self = (C2004_GC_WIN)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.winType = v;
            return 0;
        }
        catch (Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// getTypeTable opens the table that addMember fills, and createTypeMetatable must come last to
    /// finish it with the constructor and the ProtocolBase parent. The last argument of addMember
    /// is true for instance properties and false for the static CmdKey.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2004_GC_WIN");
        addMember(l, "CmdKey",get_CmdKey, null, false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"battle_id",get_battle_id,set_battle_id,true);
        addMember(l,"win_camp",get_win_camp,set_win_camp,true);
        addMember(l,"winType",get_winType,set_winType,true);
        createTypeMetatable(l,constructor, typeof(C2004_GC_WIN),typeof(ProtocolBase));
    }
}
