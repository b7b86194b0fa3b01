/*
 * Exposes the chat-send reply to Lua. reg registers the constant CmdKey as a static member without
 * a setter and status as an instance field with a getter and a setter, then finishes the type with
 * a constructor and ProtocolBase as parent. Each callback returns how many values it pushed and
 * reports exceptions as Lua errors.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2010_GC_CHAT_SEND : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            pushValue(l, new C2010_GC_CHAT_SEND());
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
            pushValue(l, C2010_GC_CHAT_SEND.CmdKey);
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
            var self = (C2010_GC_CHAT_SEND)checkSelf(l);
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
            var self = (C2010_GC_CHAT_SEND)checkSelf(l);
            Int16 value;
            checkType(l, 2, out value);
            // Assigns only after slot 2 has been read as Int16, so a failed conversion leaves
            // status unchanged.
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
        getTypeTable(l, "C2010_GC_CHAT_SEND");
        // A null setter with false keeps CmdKey readable from the type but not assignable from
        // Lua.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        createTypeMetatable(l, constructor, typeof(C2010_GC_CHAT_SEND), typeof(Net.Package.ProtocolBase));
    }
}
