/*
 * Binds the normal system-push message to Lua. reg registers CmdKey as a read-only static value
 * and registers status, templateModelId and textParamsMap as instance fields with getter and
 * setter callbacks. It then creates the metatable with the constructor and ProtocolBase as parent.
 * Every callback follows one pattern: it fetches the instance from stack slot 1, reads or writes
 * one property, and reports how many results it pushed. Any exception is converted into a Lua
 * error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2010_GC_CHAT_NORMAL_SYSTEM_PUSH : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // Ignores any Lua arguments and pushes a fresh instance whose fields hold their
            // defaults: status and templateModelId are 0 and textParamsMap is null.
            pushValue(l, new C2010_GC_CHAT_NORMAL_SYSTEM_PUSH());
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
            pushValue(l, C2010_GC_CHAT_NORMAL_SYSTEM_PUSH.CmdKey);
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
            var self = (C2010_GC_CHAT_NORMAL_SYSTEM_PUSH)checkSelf(l);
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
            var self = (C2010_GC_CHAT_NORMAL_SYSTEM_PUSH)checkSelf(l);
            Int16 value;
            checkType(l, 2, out value);
            self.status = value;
            // Setters return 0 because they leave no result on the stack for Lua.
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_templateModelId(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_NORMAL_SYSTEM_PUSH)checkSelf(l);
            pushValue(l, self.templateModelId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_templateModelId(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_NORMAL_SYSTEM_PUSH)checkSelf(l);
            Int32 value;
            checkType(l, 2, out value);
            self.templateModelId = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_textParamsMap(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_NORMAL_SYSTEM_PUSH)checkSelf(l);
            // The array is widened to object[], which compiles only because mapTextParams is a
            // reference type. This lets the elements be pushed to Lua as an object array.
            object[] items = self.textParamsMap;
            pushValue(l, items);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_textParamsMap(IntPtr l)
    {
        try
        {
            var self = (C2010_GC_CHAT_NORMAL_SYSTEM_PUSH)checkSelf(l);
            mapTextParams[] value;
            // Reads slot 2 as a mapTextParams array. The assignment comes after the read, so if
            // the conversion throws, the catch raises a Lua error and the field keeps its old
            // value.
            checkType<mapTextParams[]>(l, 2, out value);
            self.textParamsMap = value;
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
        getTypeTable(l, "C2010_GC_CHAT_NORMAL_SYSTEM_PUSH");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "templateModelId", get_templateModelId, set_templateModelId, true);
        addMember(l, "textParamsMap", get_textParamsMap, set_textParamsMap, true);
        // Runs last, after every member has been added to the table opened by getTypeTable, and
        // passes ProtocolBase as the parent type of the Lua class.
        createTypeMetatable(l, constructor, typeof(C2010_GC_CHAT_NORMAL_SYSTEM_PUSH), typeof(Net.Package.ProtocolBase));
    }
}
