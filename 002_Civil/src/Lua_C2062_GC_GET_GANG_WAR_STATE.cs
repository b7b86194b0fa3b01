/*
 * Lets Lua scripts create C2062_GC_GET_GANG_WAR_STATE objects and read or write their fields
 * through SLua. reg builds the Lua type table and registers the static callbacks, which Lua then
 * calls by function pointer. Each callback takes the Lua state, reads its arguments from the
 * stack, pushes any result and returns how many values it pushed.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;



public class Lua_C2062_GC_GET_GANG_WAR_STATE : LuaObject
{
    public Lua_C2062_GC_GET_GANG_WAR_STATE() { }
    /// <summary>
    /// MonoPInvokeCallback lets this static method be passed to native Lua as a function pointer
    /// under ahead-of-time compilation, and every callback here carries it for that reason. The
    /// method pushes one new instance and returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            C2062_GC_GET_GANG_WAR_STATE o = new C2062_GC_GET_GANG_WAR_STATE();
            LuaObject.pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            // The exception becomes a Lua error instead of unwinding through native frames, and
            // its full text, stack trace included, becomes the message.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(System.IntPtr l)
    {
        try
        {
            // A fixed constant is pushed without reading any instance, so every object and the
            // type itself give the same value.
            LuaObject.pushValue(l, 20621036);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(System.IntPtr l)
    {
        try
        {
            C2062_GC_GET_GANG_WAR_STATE self = (C2062_GC_GET_GANG_WAR_STATE)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, self.status);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(System.IntPtr l)
    {
        try
        {
            C2062_GC_GET_GANG_WAR_STATE self = (C2062_GC_GET_GANG_WAR_STATE)LuaObject.checkSelf(l);
            // Stack slot 2 holds the new value, read as a 16-bit integer. Setters push nothing and
            // return 0, so in Lua obj.status = 3 simply stores 3.
            System.Int16 v;
            LuaObject.checkType(l, 2, out v);
            self.status = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isApply(System.IntPtr l)
    {
        try
        {
            C2062_GC_GET_GANG_WAR_STATE self = (C2062_GC_GET_GANG_WAR_STATE)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, self.isApply);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isApply(System.IntPtr l)
    {
        try
        {
            C2062_GC_GET_GANG_WAR_STATE self = (C2062_GC_GET_GANG_WAR_STATE)LuaObject.checkSelf(l);
            System.Byte v;
            LuaObject.checkType(l, 2, out v);
            self.isApply = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_state(System.IntPtr l)
    {
        try
        {
            C2062_GC_GET_GANG_WAR_STATE self = (C2062_GC_GET_GANG_WAR_STATE)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, self.state);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_state(System.IntPtr l)
    {
        try
        {
            C2062_GC_GET_GANG_WAR_STATE self = (C2062_GC_GET_GANG_WAR_STATE)LuaObject.checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l, 2, out v);
            self.state = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l)
    {
        // This must run first, because each addMember call below passes only a name and fills the
        // table that getTypeTable left on the stack.
        LuaObject.getTypeTable(l, "C2062_GC_GET_GANG_WAR_STATE");
        // A null setter makes CmdKey read-only. The final false, unlike the true on the fields,
        // keeps it from being registered as an instance member.
        LuaObject.addMember(l, "CmdKey", get_CmdKey, null,false);
        LuaObject.addMember(l, "status", get_status, set_status, true);
        LuaObject.addMember(l, "isApply", get_isApply, set_isApply, true);
        LuaObject.addMember(l, "state", get_state, set_state, true);
        // This closes the table, making constructor callable from Lua and linking ProtocolBase as
        // the base type so that inherited members resolve too.
        LuaObject.createTypeMetatable(l, constructor, typeof(C2062_GC_GET_GANG_WAR_STATE),typeof(Net.Package.ProtocolBase));
    }
}
