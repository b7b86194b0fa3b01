/*
 * Exposes the fire-notice message to Lua scripts. reg builds the Lua type table and binds the
 * read-only CmdKey and the read-write status to the static callbacks below, along with a
 * constructor that creates a default instance. Each callback returns the number of values it
 * pushed onto the Lua stack. Any C# exception is turned into a Lua error carrying the exception
 * text.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2010_GC_CHAT_FIRE_NOTICE : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            pushValue(l, new C2010_GC_CHAT_FIRE_NOTICE());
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
            pushValue(l, C2010_GC_CHAT_FIRE_NOTICE.CmdKey);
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
            var self = (C2010_GC_CHAT_FIRE_NOTICE)checkSelf(l);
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
            var self = (C2010_GC_CHAT_FIRE_NOTICE)checkSelf(l);
            Int16 value;
            // Slot 1 holds the instance being changed and slot 2 holds the new value, which must
            // convert to Int16.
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

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "C2010_GC_CHAT_FIRE_NOTICE");
        // Registered as a static member with no setter, so Lua can read CmdKey from the type but
        // cannot assign it.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        createTypeMetatable(l, constructor, typeof(C2010_GC_CHAT_FIRE_NOTICE), typeof(Net.Package.ProtocolBase));
    }
}
