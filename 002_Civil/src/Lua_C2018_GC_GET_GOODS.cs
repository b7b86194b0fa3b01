/*
 * Binds the C2018_GC_GET_GOODS message type into Lua through SLua, so Lua scripts can create
 * instances and read or write status, type, diamond and shopGoodsList. reg builds the type table
 * and links each Lua member to a static callback below. Each callback receives the Lua state
 * pointer and finds the instance at stack index 1 with checkSelf. It returns the count of values
 * it pushed. CmdKey differs from the others: it pushes a constant and never touches an instance. A
 * managed exception in any callback is caught and raised to Lua as an error carrying the exception
 * text.
 */
using UnityEngine;
using System;
using LuaInterface;


public class Lua_C2018_GC_GET_GOODS : SLua.LuaObject
{
    public Lua_C2018_GC_GET_GOODS()
    {
    }

    /// <summary>
    /// Runs as the Lua-side constructor of the type: it builds an empty message with default field
    /// values and pushes it as the single result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_GOODS o = new C2018_GC_GET_GOODS();
            SLua.LuaObject.pushValue(l, o);
            return 1;
        }
        catch (System.Exception e)
        {
            // Reports the exception to Lua as an error with its full text, so that it does not
            // escape from a callback that native code invoked.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CmdKey(System.IntPtr l)
    {
        try
        {
            // The value is a literal in this binding, not a field of the message, and checkSelf is
            // never called, so the same number comes back with or without an instance on the
            // stack.
            SLua.LuaObject.pushValue(l, 20181002);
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
            // If the value at index 1 is not a C2018_GC_GET_GOODS, checkSelf or the cast throws,
            // and the catch turns that into a Lua error.
            C2018_GC_GET_GOODS self = (C2018_GC_GET_GOODS)SLua.LuaObject.checkSelf(l);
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
            C2018_GC_GET_GOODS self = (C2018_GC_GET_GOODS)SLua.LuaObject.checkSelf(l);
            short v;
            // Index 2 holds the assigned value because index 1 is the instance; it is read as a
            // short to match the status field.
            SLua.LuaObject.checkType(l, 2, out v);
            self.status = v;
            // A setter pushes nothing, so it reports zero results.
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_type(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_GOODS self = (C2018_GC_GET_GOODS)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.type);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_type(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_GOODS self = (C2018_GC_GET_GOODS)SLua.LuaObject.checkSelf(l);
            // Read as a byte because the type field is a byte, unlike the short status and the int
            // diamond.
            byte v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.type = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_diamond(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_GOODS self = (C2018_GC_GET_GOODS)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, self.diamond);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_diamond(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_GOODS self = (C2018_GC_GET_GOODS)SLua.LuaObject.checkSelf(l);
            int v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.diamond = v;
            return 0;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int get_shopGoodsList(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_GOODS self = (C2018_GC_GET_GOODS)SLua.LuaObject.checkSelf(l);
            // The field's array goes to Lua as one value, with no copy or length check in this
            // getter.
            SLua.LuaObject.pushValue(l, self.shopGoodsList);
            return 1;
        }
        catch (System.Exception e)
        {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    public static int set_shopGoodsList(System.IntPtr l)
    {
        try
        {
            C2018_GC_GET_GOODS self = (C2018_GC_GET_GOODS)SLua.LuaObject.checkSelf(l);
            listShopGoods[] v;
            // The generic checkType converts the Lua value into a listShopGoods array, and the
            // whole array replaces the field; old entries are not merged with new ones.
            SLua.LuaObject.checkType<listShopGoods[]>(l, 2, out v);
            self.shopGoodsList = v;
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
        // Opens the table for the name C2018_GC_GET_GOODS; the addMember calls below attach to it,
        // so they must come after this call and before createTypeMetatable.
        SLua.LuaObject.getTypeTable(l, "C2018_GC_GET_GOODS");
        // CmdKey has a null setter and passes false where every field passes true, which gives it
        // no write path and matches its getter not needing an instance.
        SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
        SLua.LuaObject.addMember(l, "status", get_status, set_status, true);
        SLua.LuaObject.addMember(l, "type", get_type, set_type, true);
        SLua.LuaObject.addMember(l, "diamond", get_diamond, set_diamond, true);
        SLua.LuaObject.addMember(l, "shopGoodsList", get_shopGoodsList, set_shopGoodsList, true);
        // Closes the registration, with constructor as the creation function and ProtocolBase
        // named as the parent type of this binding.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2018_GC_GET_GOODS), typeof(Net.Package.ProtocolBase));
    }
}
