/*
 * Binds the C2018_GC_RECEIVE_MONTH_CARD_REWARD message type into Lua through SLua. Its fields have
 * the same names and C# types as the GET_MONTH_CARD_INFO binding: status as short, canReceive as
 * byte, leftDay and canReceiveDiamond as int. It also has its own read-only CmdKey constant. reg
 * registers the name with a getter for each member and, for the fields, a setter. Lua can then
 * construct the message, set or read fields, and query CmdKey. Every callback catches managed
 * exceptions and re-raises them as Lua errors. Getters return one result and setters none.
 */
using UnityEngine;
using System;
using LuaInterface;


public class Lua_C2018_GC_RECEIVE_MONTH_CARD_REWARD : SLua.LuaObject
{
    public Lua_C2018_GC_RECEIVE_MONTH_CARD_REWARD()
    {
    }

    /// <summary>
    /// Creation entry point used by Lua: it constructs a default message and pushes it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            C2018_GC_RECEIVE_MONTH_CARD_REWARD o = new C2018_GC_RECEIVE_MONTH_CARD_REWARD();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (System.Exception e)
        {
            // Passes the exception text to Lua as an error; without this catch a managed exception
            // would leave a callback invoked from native code.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr l)
    {
        try
        {
            // A literal owned by this binding and distinct from the other message bindings' CmdKey
            // values; it is pushed without reading any instance.
            SLua.LuaObject.pushValue(l, 20181006);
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
            // The instance is always taken from stack index 1. If a non-instance value sits there,
            // checkSelf or the cast fails and the catch raises a Lua error.
            C2018_GC_RECEIVE_MONTH_CARD_REWARD self = (C2018_GC_RECEIVE_MONTH_CARD_REWARD)SLua.LuaObject.checkSelf(l);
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
            C2018_GC_RECEIVE_MONTH_CARD_REWARD self = (C2018_GC_RECEIVE_MONTH_CARD_REWARD)SLua.LuaObject.checkSelf(l);
            short v;
            // The assigned value sits at index 2; checkType converts it to the short that status
            // holds.
            SLua.LuaObject.checkType(l, 2, out v);
            self.status = v;
            // No values are pushed by a setter, so it returns zero.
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
            C2018_GC_RECEIVE_MONTH_CARD_REWARD self = (C2018_GC_RECEIVE_MONTH_CARD_REWARD)SLua.LuaObject.checkSelf(l);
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
            C2018_GC_RECEIVE_MONTH_CARD_REWARD self = (C2018_GC_RECEIVE_MONTH_CARD_REWARD)SLua.LuaObject.checkSelf(l);
            // Converted to byte for the canReceive field, matching its narrower type.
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
            C2018_GC_RECEIVE_MONTH_CARD_REWARD self = (C2018_GC_RECEIVE_MONTH_CARD_REWARD)SLua.LuaObject.checkSelf(l);
            // Pushes the current leftDay int as the single result.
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
            C2018_GC_RECEIVE_MONTH_CARD_REWARD self = (C2018_GC_RECEIVE_MONTH_CARD_REWARD)SLua.LuaObject.checkSelf(l);
            // Read as an int and stored directly, without bounds checks in this binding.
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
            C2018_GC_RECEIVE_MONTH_CARD_REWARD self = (C2018_GC_RECEIVE_MONTH_CARD_REWARD)SLua.LuaObject.checkSelf(l);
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
            C2018_GC_RECEIVE_MONTH_CARD_REWARD self = (C2018_GC_RECEIVE_MONTH_CARD_REWARD)SLua.LuaObject.checkSelf(l);
            // canReceiveDiamond follows the same int path as leftDay.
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
        // Opens the type table for C2018_GC_RECEIVE_MONTH_CARD_REWARD; all addMember calls must
        // follow this and precede createTypeMetatable.
        SLua.LuaObject.getTypeTable(l, "C2018_GC_RECEIVE_MONTH_CARD_REWARD");
        // With a null setter and the flag false, CmdKey is read-only from Lua, while the four
        // fields are registered with true and both accessors.
        SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
        SLua.LuaObject.addMember(l, "status", get_status, set_status, true);
        SLua.LuaObject.addMember(l, "canReceive", get_canReceive, set_canReceive, true);
        SLua.LuaObject.addMember(l, "leftDay", get_leftDay, set_leftDay, true);
        SLua.LuaObject.addMember(l, "canReceiveDiamond", get_canReceiveDiamond, set_canReceiveDiamond, true);
        // Seals the binding with constructor for creation and ProtocolBase given as the parent
        // type.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2018_GC_RECEIVE_MONTH_CARD_REWARD), typeof(Net.Package.ProtocolBase));
    }
}
