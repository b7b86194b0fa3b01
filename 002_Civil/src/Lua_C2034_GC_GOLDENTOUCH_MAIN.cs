/*
 * Exposes C2034_GC_GOLDENTOUCH_MAIN to Lua through SLua. Lua gets a static, read-only CmdKey and
 * read-write instance access to status, surplus and total. Every instance callback starts with
 * checkSelf, which casts stack index 1 to this message type. Setters then read the new value from
 * index 2 and return 0 results, while getters push one value and return 1. Any exception thrown
 * along the way is caught and passed to luaL_error, so Lua sees a normal error instead of an
 * unhandled C# exception.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2034_GC_GOLDENTOUCH_MAIN : LuaObject
{
    /// <summary>
    /// The constructor creates a message whose fields hold C# defaults: status, surplus and total
    /// are all 0. It pushes the message as the one return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            object created = new C2034_GC_GOLDENTOUCH_MAIN();
            pushValue(l, created);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads the constant from the type rather than an instance, so no checkSelf is needed. This
    /// matches its static registration in reg.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l)
    {
        try
        {
            pushValue(l, C2034_GC_GOLDENTOUCH_MAIN.CmdKey);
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
            var self = (C2034_GC_GOLDENTOUCH_MAIN)checkSelf(l);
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
            var self = (C2034_GC_GOLDENTOUCH_MAIN)checkSelf(l);
            Int16 value;
            // The assigned value comes from index 2 and must fit Int16.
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
            var self = (C2034_GC_GOLDENTOUCH_MAIN)checkSelf(l);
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
            var self = (C2034_GC_GOLDENTOUCH_MAIN)checkSelf(l);
            Int32 value;
            // surplus takes an Int32, so the Lua value must fit -2147483648 to 2147483647.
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
    public static int get_total(IntPtr l)
    {
        try
        {
            var self = (C2034_GC_GOLDENTOUCH_MAIN)checkSelf(l);
            pushValue(l, self.total);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_total(IntPtr l)
    {
        try
        {
            var self = (C2034_GC_GOLDENTOUCH_MAIN)checkSelf(l);
            Int32 value;
            // total is read and stored the same way as surplus, as an Int32 from index 2.
            checkType(l, 2, out value);
            self.total = value;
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
        getTypeTable(l, "C2034_GC_GOLDENTOUCH_MAIN");
        // With a null setter and false as the instance flag, CmdKey is static and read-only from
        // Lua.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "surplus", get_surplus, set_surplus, true);
        addMember(l, "total", get_total, set_total, true);
        // Runs after the members are added, completing the type table and setting ProtocolBase as
        // parent.
        createTypeMetatable(l, constructor, typeof(C2034_GC_GOLDENTOUCH_MAIN), typeof(ProtocolBase));
    }
}
