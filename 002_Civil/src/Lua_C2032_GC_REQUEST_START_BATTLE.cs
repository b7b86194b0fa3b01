/*
 * Binds C2032_GC_REQUEST_START_BATTLE to Lua through SLua, exposing a constructor, a read-only
 * CmdKey, and read/write status, activityType and surplusCount. reg fills the type table first and
 * then creates the metatable, with Net.Package.ProtocolBase as the parent type. Each accessor
 * reads the instance from stack index 1 and converts values to or from the field's C# type.
 * Exceptions are reported as Lua errors instead of being thrown into native code.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_C2032_GC_REQUEST_START_BATTLE : LuaObject
{
    /// <summary>
    /// Ignores any Lua arguments, pushes one new instance and returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2032_GC_REQUEST_START_BATTLE o;
            o = new C2032_GC_REQUEST_START_BATTLE();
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
            // The key is a literal held in this binding, so it is available without an instance.
            pushValue(l, (int)20323206);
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
            C2032_GC_REQUEST_START_BATTLE self=(C2032_GC_REQUEST_START_BATTLE)checkSelf(l);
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
            C2032_GC_REQUEST_START_BATTLE self=(C2032_GC_REQUEST_START_BATTLE)checkSelf(l);
            // status is a short; a value assigned from Lua has to fit in -32768 to 32767.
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
    static public int get_activityType(IntPtr l)
    {
        try
        {
            C2032_GC_REQUEST_START_BATTLE self=(C2032_GC_REQUEST_START_BATTLE)checkSelf(l);
            pushValue(l,self.activityType);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_activityType(IntPtr l)
    {
        try
        {
            C2032_GC_REQUEST_START_BATTLE self=(C2032_GC_REQUEST_START_BATTLE)checkSelf(l);
            // activityType is a byte in this message, so only 0 to 255 can be assigned.
            byte v;
            checkType(l,2,out v);
            self.activityType=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_surplusCount(IntPtr l)
    {
        try
        {
            C2032_GC_REQUEST_START_BATTLE self=(C2032_GC_REQUEST_START_BATTLE)checkSelf(l);
            pushValue(l,self.surplusCount);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_surplusCount(IntPtr l)
    {
        try
        {
            C2032_GC_REQUEST_START_BATTLE self=(C2032_GC_REQUEST_START_BATTLE)checkSelf(l);
            int v;
            // surplusCount takes the int overload of checkType for argument 2 before it is stored.
            checkType(l,2,out v);
            self.surplusCount=v;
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
        // The type table has to be open before the addMember calls below can fill it.
        getTypeTable(l,"C2032_GC_REQUEST_START_BATTLE");
        addMember(l,"CmdKey",get_CmdKey,null,false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"activityType",get_activityType,set_activityType,true);
        addMember(l,"surplusCount",get_surplusCount,set_surplusCount,true);
        // Last step: links constructor and the ProtocolBase parent once all members are added.
        createTypeMetatable(l,constructor, typeof(C2032_GC_REQUEST_START_BATTLE),typeof(Net.Package.ProtocolBase));
    }
}
