/*
 * Exposes the chat-push message to Lua. reg opens a type table and adds CmdKey as a static
 * read-only member. It adds the nine data fields (status, icon, country, toId, toName, sendId,
 * sendName, msgContent and msgType) as instance members, each backed by a get_ and set_ callback,
 * then closes with the metatable and ProtocolBase as parent. Getters fetch the instance from slot
 * 1, push one value and return 1. Setters read slot 2 into a variable of the property's exact C#
 * type, assign it and return 0. Every callback wraps its body so that a thrown exception becomes a
 * Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2010_GC_CHAT_PUSH : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // Takes no arguments from Lua; the pushed instance starts with numeric fields at 0 and
            // string fields at null.
            pushValue(l, new C2010_GC_CHAT_PUSH());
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
            // No instance is needed here, because CmdKey is a constant and is registered as a
            // static member in reg.
            pushValue(l, C2010_GC_CHAT_PUSH.CmdKey);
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
            // checkSelf takes the object from slot 1. If that object is some other type, the cast
            // throws InvalidCastException, and the catch reports it to Lua.
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e)
        {
            // e.ToString() includes the exception type, message and stack trace, so the Lua error
            // text shows where in C# the failure happened.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            Int16 value;
            // Int16 limits the status to the range −32768 to 32767; the conversion from the Lua
            // value happens inside checkType.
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
    public static int get_icon(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            pushValue(l, self.icon);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_icon(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            Int32 value;
            // Reads the new icon as Int32, matching the property's declared type.
            checkType(l, 2, out value);
            self.icon = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_country(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            pushValue(l, self.country);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_country(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            Byte value;
            // country is a Byte, so it holds 0 through 255, and the value read from slot 2 must
            // fit that type.
            checkType(l, 2, out value);
            self.country = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_toId(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            pushValue(l, self.toId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_toId(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            Int64 value;
            // toId is Int64, the same width as sendId, and is read with the Int64 overload of
            // checkType.
            checkType(l, 2, out value);
            self.toId = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_toName(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            pushValue(l, self.toName);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_toName(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            String value;
            // toName is read as a String from slot 2 and assigned without any further check on its
            // content.
            checkType(l, 2, out value);
            self.toName = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_sendId(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            pushValue(l, self.sendId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_sendId(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            Int64 value;
            checkType(l, 2, out value);
            // sendId is replaced only after checkType has produced a value, so a failed read
            // leaves the old ID in place.
            self.sendId = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_sendName(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            pushValue(l, self.sendName);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_sendName(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            String value;
            checkType(l, 2, out value);
            // sendName uses the same String read as toName and msgContent.
            self.sendName = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_msgContent(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            pushValue(l, self.msgContent);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_msgContent(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            String value;
            checkType(l, 2, out value);
            // The message text from Lua is stored as-is; no length or content check is made here.
            self.msgContent = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_msgType(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            pushValue(l, self.msgType);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_msgType(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_PUSH)checkSelf(l);
            Byte value;
            checkType(l, 2, out value);
            // msgType is a Byte like country, so it holds 0 through 255.
            self.msgType = value;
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
        // Opens the Lua table named C2010_GC_CHAT_PUSH that the following addMember calls fill.
        // The string is the name scripts use, so renaming the C# class does not change it unless
        // this string is edited too.
        getTypeTable(l, "C2010_GC_CHAT_PUSH");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        // The final argument true marks each data field as an instance member. Each Lua name is a
        // separate string, so renaming a C# property leaves its Lua name unchanged.
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "icon", get_icon, set_icon, true);
        addMember(l, "country", get_country, set_country, true);
        addMember(l, "toId", get_toId, set_toId, true);
        addMember(l, "toName", get_toName, set_toName, true);
        addMember(l, "sendId", get_sendId, set_sendId, true);
        addMember(l, "sendName", get_sendName, set_sendName, true);
        addMember(l, "msgContent", get_msgContent, set_msgContent, true);
        addMember(l, "msgType", get_msgType, set_msgType, true);
        // Must follow all addMember calls. It attaches the constructor and declares ProtocolBase
        // as the parent type for this Lua class.
        createTypeMetatable(l, constructor, typeof(C2010_GC_CHAT_PUSH), typeof(Net.Package.ProtocolBase));
    }
}
