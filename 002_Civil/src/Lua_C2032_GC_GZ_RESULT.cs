/*
 * Binds C2032_GC_GZ_RESULT for Lua via SLua, so scripts can construct it, read or assign status,
 * wave, gold and time, and read a fixed CmdKey. reg fills the type table with these accessors
 * before createTypeMetatable links the constructor and the Net.Package.ProtocolBase parent. Each
 * accessor locates the object with checkSelf at stack index 1 and converts between the Lua value
 * and the field's C# type. It then returns the number of values it pushed, and a failure in any
 * step becomes a Lua error.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_C2032_GC_GZ_RESULT : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2032_GC_GZ_RESULT o;
            // The new object is pushed to Lua, and later field accesses on it resolve to the
            // accessors registered in reg.
            o = new C2032_GC_GZ_RESULT();
            pushValue(l, o);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // A constant baked into this binding; it does not depend on any field of the message.
            pushValue(l, (int)20323216);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            C2032_GC_GZ_RESULT self=(C2032_GC_GZ_RESULT)checkSelf(l);
            pushValue(l,self.status);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            C2032_GC_GZ_RESULT self=(C2032_GC_GZ_RESULT)checkSelf(l);
            // status is a short here, so a value assigned from Lua has to fit in -32768 to 32767.
            short v;
            checkType(l,2,out v);
            self.status=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_wave(IntPtr l)
    {
        try
        {
            C2032_GC_GZ_RESULT self=(C2032_GC_GZ_RESULT)checkSelf(l);
            // Pushes the current wave and returns 1, the count of values left on the stack.
            pushValue(l,self.wave);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_wave(IntPtr l)
    {
        try
        {
            C2032_GC_GZ_RESULT self=(C2032_GC_GZ_RESULT)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.wave=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_gold(IntPtr l)
    {
        try
        {
            C2032_GC_GZ_RESULT self=(C2032_GC_GZ_RESULT)checkSelf(l);
            pushValue(l,self.gold);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_gold(IntPtr l)
    {
        try
        {
            C2032_GC_GZ_RESULT self=(C2032_GC_GZ_RESULT)checkSelf(l);
            // gold is a long, wider than the int fields, so the out variable's type makes
            // checkType read argument 2 through its long overload.
            long v;
            checkType(l,2,out v);
            self.gold=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_time(IntPtr l)
    {
        try
        {
            C2032_GC_GZ_RESULT self=(C2032_GC_GZ_RESULT)checkSelf(l);
            pushValue(l,self.time);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_time(IntPtr l)
    {
        try
        {
            C2032_GC_GZ_RESULT self=(C2032_GC_GZ_RESULT)checkSelf(l);
            // time is also stored as a long, read the same way as gold.
            long v;
            checkType(l,2,out v);
            self.time=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l)
    {
        // The type table must exist before members are added; the name passed here is the class
        // name Lua scripts see.
        getTypeTable(l,"C2032_GC_GZ_RESULT");
        addMember(l,"CmdKey",get_CmdKey,null,false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"wave",get_wave,set_wave,true);
        addMember(l,"gold",get_gold,set_gold,true);
        addMember(l,"time",get_time,set_time,true);
        // Runs last, so all members above are already in the table when the metatable is created.
        createTypeMetatable(l,constructor, typeof(C2032_GC_GZ_RESULT),typeof(Net.Package.ProtocolBase));
    }
}
