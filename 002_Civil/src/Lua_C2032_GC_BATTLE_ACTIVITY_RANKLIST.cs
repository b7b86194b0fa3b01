/*
 * Exposes C2032_GC_BATTLE_ACTIVITY_RANKLIST to Lua through SLua. reg builds a type table named
 * after the class and adds a read-only CmdKey plus a getter and setter for each field. It then
 * creates the metatable, with constructor as the Lua-side factory and Net.Package.ProtocolBase as
 * the parent type. Each callback gets the Lua state pointer, reads its arguments from the stack
 * and pushes any result, then returns how many values it pushed. Instance accessors find the
 * object at stack index 1, and setters take the new value from index 2.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_C2032_GC_BATTLE_ACTIVITY_RANKLIST : LuaObject
{
    /// <summary>
    /// Called from Lua as the type's constructor. It does not read any arguments, pushes one new
    /// instance and returns 1 so Lua receives exactly that value. The MonoPInvokeCallback attribute
    /// lets this static method be passed to native Lua code as a LuaCSFunction under ahead-of-time
    /// compilation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2032_GC_BATTLE_ACTIVITY_RANKLIST o;
            o = new C2032_GC_BATTLE_ACTIVITY_RANKLIST();
            pushValue(l, o);
            return 1;
        }
        catch(Exception e)
        {
            // The exception is not allowed to unwind into native Lua code. Instead, its full text
            // from ToString, including the stack trace, is raised as a Lua error on this state.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Reads no instance and pushes a literal fixed in this binding, so it works on the type
    /// itself. Changing the key means editing this number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            pushValue(l, (int)20323204);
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
            // checkSelf takes the object at stack index 1, the instance being accessed. If that
            // object is not this message type, the cast throws and the catch reports it to Lua.
            C2032_GC_BATTLE_ACTIVITY_RANKLIST self=(C2032_GC_BATTLE_ACTIVITY_RANKLIST)checkSelf(l);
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
            C2032_GC_BATTLE_ACTIVITY_RANKLIST self=(C2032_GC_BATTLE_ACTIVITY_RANKLIST)checkSelf(l);
            short v;
            // Index 2 holds the value assigned from Lua, because index 1 is the instance. The
            // field is a short, so only values from -32768 to 32767 fit.
            checkType(l,2,out v);
            self.status=v;
            // A setter leaves nothing on the stack, so it reports 0 results.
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
            C2032_GC_BATTLE_ACTIVITY_RANKLIST self=(C2032_GC_BATTLE_ACTIVITY_RANKLIST)checkSelf(l);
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
            C2032_GC_BATTLE_ACTIVITY_RANKLIST self=(C2032_GC_BATTLE_ACTIVITY_RANKLIST)checkSelf(l);
            int v;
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
    static public int get_activityRanklist(IntPtr l)
    {
        try
        {
            C2032_GC_BATTLE_ACTIVITY_RANKLIST self=(C2032_GC_BATTLE_ACTIVITY_RANKLIST)checkSelf(l);
            pushValue(l,self.activityRanklist);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_activityRanklist(IntPtr l)
    {
        try
        {
            C2032_GC_BATTLE_ACTIVITY_RANKLIST self=(C2032_GC_BATTLE_ACTIVITY_RANKLIST)checkSelf(l);
            listActivityRanklist[] v;
            // Argument 2 must convert to an array of listActivityRanklist. The converted array
            // then becomes the field's value in a single assignment.
            checkType(l,2,out v);
            self.activityRanklist=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isUhbh(IntPtr l)
    {
        try
        {
            C2032_GC_BATTLE_ACTIVITY_RANKLIST self=(C2032_GC_BATTLE_ACTIVITY_RANKLIST)checkSelf(l);
            pushValue(l,self.isUhbh);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isUhbh(IntPtr l)
    {
        try
        {
            C2032_GC_BATTLE_ACTIVITY_RANKLIST self=(C2032_GC_BATTLE_ACTIVITY_RANKLIST)checkSelf(l);
            byte v;
            // isUhbh is a byte, so only values from 0 to 255 can be assigned from Lua.
            checkType(l,2,out v);
            self.isUhbh=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_currScore(IntPtr l)
    {
        try
        {
            C2032_GC_BATTLE_ACTIVITY_RANKLIST self=(C2032_GC_BATTLE_ACTIVITY_RANKLIST)checkSelf(l);
            pushValue(l,self.currScore);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_currScore(IntPtr l)
    {
        try
        {
            C2032_GC_BATTLE_ACTIVITY_RANKLIST self=(C2032_GC_BATTLE_ACTIVITY_RANKLIST)checkSelf(l);
            int v;
            checkType(l,2,out v);
            self.currScore=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// getTypeTable opens the table that the addMember calls fill, and createTypeMetatable finishes
    /// it, so new members belong between those two calls. The last argument of addMember marks a
    /// member as instance (true) or static (false).
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"C2032_GC_BATTLE_ACTIVITY_RANKLIST");
        // CmdKey has no setter and is flagged static, so Lua reads it from the type and cannot
        // assign it.
        addMember(l,"CmdKey",get_CmdKey,null,false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"activityType",get_activityType,set_activityType,true);
        addMember(l,"activityRanklist",get_activityRanklist,set_activityRanklist,true);
        addMember(l,"isUhbh",get_isUhbh,set_isUhbh,true);
        addMember(l,"currScore",get_currScore,set_currScore,true);
        // constructor becomes the callable factory. Naming ProtocolBase as the parent lets Lua
        // look up inherited members through the parent's binding.
        createTypeMetatable(l,constructor, typeof(C2032_GC_BATTLE_ACTIVITY_RANKLIST),typeof(Net.Package.ProtocolBase));
    }
}
