/*
 * Lets Lua create C2032_GC_CHANGE_STRATEGOS objects and edit them through SLua. reg registers a
 * read-only CmdKey and read/write accessors for status and strategos_id, then builds the metatable
 * on top of Net.Package.ProtocolBase. Getters push one value and return 1, and setters copy stack
 * index 2 into the field and return 0.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_C2032_GC_CHANGE_STRATEGOS : LuaObject
{
    /// <summary>
    /// Returns one new instance to Lua; any arguments passed to the constructor are not read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2032_GC_CHANGE_STRATEGOS o;
            o = new C2032_GC_CHANGE_STRATEGOS();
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
            // The key is a literal in this binding, not read from an instance, so Lua can get it
            // without an object.
            pushValue(l, (int)20323211);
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
            C2032_GC_CHANGE_STRATEGOS self=(C2032_GC_CHANGE_STRATEGOS)checkSelf(l);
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
            C2032_GC_CHANGE_STRATEGOS self=(C2032_GC_CHANGE_STRATEGOS)checkSelf(l);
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
    static public int get_strategos_id(IntPtr l)
    {
        try
        {
            C2032_GC_CHANGE_STRATEGOS self=(C2032_GC_CHANGE_STRATEGOS)checkSelf(l);
            pushValue(l,self.strategos_id);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_strategos_id(IntPtr l)
    {
        try
        {
            C2032_GC_CHANGE_STRATEGOS self=(C2032_GC_CHANGE_STRATEGOS)checkSelf(l);
            int v;
            // checkType converts argument 2 to an int before it is stored. A bad argument ends in
            // a Lua error, either raised directly or through the catch.
            checkType(l,2,out v);
            self.strategos_id=v;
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
        getTypeTable(l,"C2032_GC_CHANGE_STRATEGOS");
        addMember(l,"CmdKey",get_CmdKey,null,false);
        addMember(l,"status",get_status,set_status,true);
        // strategos_id is registered with both accessors and the instance flag, so Lua can read
        // and write it on each object.
        addMember(l,"strategos_id",get_strategos_id,set_strategos_id,true);
        createTypeMetatable(l,constructor, typeof(C2032_GC_CHANGE_STRATEGOS),typeof(Net.Package.ProtocolBase));
    }
}
