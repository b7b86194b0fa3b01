/*
 * Binds the C2018_GC_GET_MONTH_CARD_INFO message type into Lua through SLua, with members status,
 * canReceive, leftDay and canReceiveDiamond plus a read-only CmdKey. reg fills a type table that
 * maps each member name to a static getter, and to a setter for all members except CmdKey. Each
 * field callback locates the instance at stack index 1. A setter takes the new value from index 2
 * and converts it to the field's C# type: short, byte or int. Exceptions are caught in every
 * callback and passed to Lua as errors, so the return count after a failure carries no result.
 */
using UnityEngine;
using System;
using LuaInterface;


public class Lua_C2018_GC_GET_MONTH_CARD_INFO : SLua.LuaObject
{
    public Lua_C2018_GC_GET_MONTH_CARD_INFO()
    {
    }

    /// <summary>
    /// Lua calls this to create a fresh message, which is pushed as the one return value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_MONTH_CARD_INFO o = new C2018_GC_GET_MONTH_CARD_INFO();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (System.Exception e)
        {
            // The exception text becomes a Lua error instead of leaving a native-invoked callback
            // as a managed exception.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr l)
    {
        try
        {
            // Pushes a literal held in this binding, different from the constant in the GET_GOODS
            // binding; there is no field behind it and no instance lookup.
            SLua.LuaObject.pushValue(l, 20181004);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_status(System.IntPtr l)
    {
        try
        {
            // checkSelf resolves the instance from stack index 1; a wrong or missing object ends
            // in the catch block as a Lua error.
            C2018_GC_GET_MONTH_CARD_INFO self = (C2018_GC_GET_MONTH_CARD_INFO)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.status);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_status(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_MONTH_CARD_INFO self = (C2018_GC_GET_MONTH_CARD_INFO)SLua.LuaObject.checkSelf(l);
            short v;
            // Converts the value at index 2, the right-hand side of the Lua assignment, into a
            // short.
            SLua.LuaObject.checkType(l, 2, out v);
            self.status = v;
            // Returning 0 tells Lua the setter left no results on the stack.
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_canReceive(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_MONTH_CARD_INFO self = (C2018_GC_GET_MONTH_CARD_INFO)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.canReceive);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_canReceive(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_MONTH_CARD_INFO self = (C2018_GC_GET_MONTH_CARD_INFO)SLua.LuaObject.checkSelf(l);
            // canReceive is a byte field, so the Lua value is read as a byte rather than an int.
            byte v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.canReceive = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_leftDay(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_MONTH_CARD_INFO self = (C2018_GC_GET_MONTH_CARD_INFO)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.leftDay);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_leftDay(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_MONTH_CARD_INFO self = (C2018_GC_GET_MONTH_CARD_INFO)SLua.LuaObject.checkSelf(l);
            // leftDay is stored as an int; the value is written to the field as converted, with no
            // range check in this binding.
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.leftDay = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_canReceiveDiamond(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_MONTH_CARD_INFO self = (C2018_GC_GET_MONTH_CARD_INFO)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.canReceiveDiamond);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_canReceiveDiamond(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_MONTH_CARD_INFO self = (C2018_GC_GET_MONTH_CARD_INFO)SLua.LuaObject.checkSelf(l);
            // canReceiveDiamond is also an int and is read the same way as leftDay.
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.canReceiveDiamond = v;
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
        // Opens the table named C2018_GC_GET_MONTH_CARD_INFO; members added below belong to it
        // only if added before createTypeMetatable runs.
        SLua.LuaObject.getTypeTable(l, "C2018_GC_GET_MONTH_CARD_INFO");
        // CmdKey gets no setter and passes false where the fields pass true, so Lua can read it
        // but has no setter to call.
        SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
        SLua.LuaObject.addMember(l, "status", get_status, set_status, true);
        SLua.LuaObject.addMember(l, "canReceive", get_canReceive, set_canReceive, true);
        SLua.LuaObject.addMember(l, "leftDay", get_leftDay, set_leftDay, true);
        SLua.LuaObject.addMember(l, "canReceiveDiamond", get_canReceiveDiamond, set_canReceiveDiamond, true);
        // Completes the binding, naming constructor as the creation callback and ProtocolBase as
        // the parent type.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2018_GC_GET_MONTH_CARD_INFO), typeof(Net.Package.ProtocolBase));
    }
}
