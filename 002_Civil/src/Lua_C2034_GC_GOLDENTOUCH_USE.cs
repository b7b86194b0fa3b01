/*
 * Binds C2034_GC_GOLDENTOUCH_USE for Lua using SLua. Besides the static CmdKey, it exposes status
 * and surplus as scalar properties and goldenTouchList as an array of listGoldenTouch. Each
 * instance callback first resolves the object with checkSelf at index 1. Setters take the new
 * value from index 2. Getters return 1 after pushing one value, and setters return 0. Exceptions
 * from casts or conversions are caught and raised as Lua errors carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2034_GC_GOLDENTOUCH_USE : LuaObject
{
    /// <summary>
    /// A new message has status and surplus at 0, and goldenTouchList holds no array until one is
    /// assigned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            object created = new C2034_GC_GOLDENTOUCH_USE();
            pushValue(l, created);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l)
    {
        try
        {
            pushValue(l, C2034_GC_GOLDENTOUCH_USE.CmdKey);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l)
    {
        try
        {
            var self = (C2034_GC_GOLDENTOUCH_USE)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l)
    {
        try
        {
            var self = (C2034_GC_GOLDENTOUCH_USE)checkSelf(l);
            Int16 value;
            // Index 2 holds the value being assigned, and it must fit Int16.
            checkType(l, 2, out value);
            self.status = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_surplus(IntPtr l)
    {
        try
        {
            var self = (C2034_GC_GOLDENTOUCH_USE)checkSelf(l);
            pushValue(l, self.surplus);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_surplus(IntPtr l)
    {
        try
        {
            var self = (C2034_GC_GOLDENTOUCH_USE)checkSelf(l);
            Int32 value;
            // The value from index 2 is read as an Int32 before surplus is changed.
            checkType(l, 2, out value);
            self.surplus = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_goldenTouchList(IntPtr l)
    {
        try
        {
            var self = (C2034_GC_GOLDENTOUCH_USE)checkSelf(l);
            // The array field is pushed as one value, so Lua receives the list as a single result.
            pushValue(l, self.goldenTouchList);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_goldenTouchList(IntPtr l)
    {
        try
        {
            var self = (C2034_GC_GOLDENTOUCH_USE)checkSelf(l);
            listGoldenTouch[] list;
            // The generic checkType reads index 2 as a listGoldenTouch array. The assignment
            // replaces the whole reference, with nothing merged into the old array.
            checkType<listGoldenTouch[]>(l, 2, out list);
            self.goldenTouchList = list;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "C2034_GC_GOLDENTOUCH_USE");
        // CmdKey is registered without a setter and as a non-instance member, so Lua can only read
        // it.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "surplus", get_surplus, set_surplus, true);
        // The list is registered like the scalar fields, as a read-write member on each instance.
        addMember(l, "goldenTouchList", get_goldenTouchList, set_goldenTouchList, true);
        // createTypeMetatable comes last so it completes the table that the members above were
        // added to.
        createTypeMetatable(l, constructor, typeof(C2034_GC_GOLDENTOUCH_USE), typeof(ProtocolBase));
    }
}
