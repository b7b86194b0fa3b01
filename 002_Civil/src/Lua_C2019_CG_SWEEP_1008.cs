using UnityEngine;
using System;
using LuaInterface;


/// <summary>
/// Binds the C2019_CG_SWEEP_1008 message type into Lua through SLua with two fields: chaos_id as an
/// int and times as a short. reg creates the type table and registers both fields with a getter and
/// setter each. The table is then closed with ProtocolBase as the parent. Each accessor finds the
/// instance at stack index 1. Setters read the new value from index 2 and convert it to the field's
/// C# type. Exceptions in any callback are raised to Lua as errors with their text.
/// </summary>
public class Lua_C2019_CG_SWEEP_1008 : SLua.LuaObject
{
    public Lua_C2019_CG_SWEEP_1008()
    {
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            // Lua's constructor call yields a default message as the single pushed result.
            C2019_CG_SWEEP_1008 o = new C2019_CG_SWEEP_1008();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (System.Exception e)
        {
            // The exception is reported as a Lua error rather than propagating out of a
            // native-invoked callback.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_chaos_id(System.IntPtr l)
    {
        try
        {
            C2019_CG_SWEEP_1008 self = (C2019_CG_SWEEP_1008)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.chaos_id);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_chaos_id(System.IntPtr l)
    {
        try
        {
            C2019_CG_SWEEP_1008 self = (C2019_CG_SWEEP_1008)SLua.LuaObject.checkSelf(l);
            int v;
            // The new chaos_id is converted from index 2 as an int.
            SLua.LuaObject.checkType(l, 2, out v);
            self.chaos_id = v;
            // Setters return zero because they push no results.
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_times(System.IntPtr l)
    {
        try
        {
            C2019_CG_SWEEP_1008 self = (C2019_CG_SWEEP_1008)SLua.LuaObject.checkSelf(l);
            // Pushes the short times value as the only result.
            SLua.LuaObject.pushValue(l, self.times);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_times(System.IntPtr l)
    {
        try
        {
            C2019_CG_SWEEP_1008 self = (C2019_CG_SWEEP_1008)SLua.LuaObject.checkSelf(l);
            short v;
            // times is a short, so the Lua value is read as a short, a narrower type than
            // chaos_id.
            SLua.LuaObject.checkType(l, 2, out v);
            self.times = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        // Opens the type table; both addMember calls must come before createTypeMetatable to be
        // part of the binding.
        SLua.LuaObject.getTypeTable(l, "C2019_CG_SWEEP_1008");
        SLua.LuaObject.addMember(l, "chaos_id", get_chaos_id, set_chaos_id, true);
        SLua.LuaObject.addMember(l, "times", get_times, set_times, true);
        // Completes the binding with constructor as the creation callback and ProtocolBase as the
        // parent type.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2019_CG_SWEEP_1008), typeof(Net.Package.ProtocolBase));
    }
}
