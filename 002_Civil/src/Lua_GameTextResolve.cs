/*
 * Exposes GameTextResolve to Lua: two instance methods, Initialize and Dispose, and two static
 * text-parsing entry points. The static ones take the template from slot 1 and the key/value
 * source from slot 2, then push the filled string back.
 */
using System;
using LuaInterface;

public class Lua_GameTextResolve : SLua.LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            object instance = new GameTextResolve();
            pushValue(l, instance);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int Initialize(IntPtr l)
    {
        try
        {
            GameTextResolve self = (GameTextResolve)checkSelf(l);
            self.Initialize();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int Dispose(IntPtr l)
    {
        try
        {
            GameTextResolve self = (GameTextResolve)checkSelf(l);
            bool disposing;
            checkType(l, 2, out disposing);
            // Dispose receives the boolean in slot 2 as its disposing argument; slot 1 holds the
            // object itself.
            self.Dispose(disposing);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int TextParseKeyLua_s(IntPtr l)
    {
        try
        {
            string format;
            checkType(l, 1, out format);
            SLua.LuaTable table;
            // The table should be a list of one-entry tables such as {{name="Hero"}}; entries that
            // are not tables are logged and skipped.
            checkType(l, 2, out table);
            // Unresolved {key} tokens come back unchanged rather than as an error.
            string result = GameTextResolve.TextParseKeyLua(format, table);
            pushValue(l, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int TextParseKey_s(IntPtr l)
    {
        try
        {
            string format;
            checkType(l, 1, out format);
            mapTextParams[] maps;
            // Here slot 2 must already convert to a mapTextParams array, so each element supplies
            // sKey and sValue directly.
            checkType<mapTextParams[]>(l, 2, out maps);
            string result = GameTextResolve.TextParseKey(format, maps);
            pushValue(l, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "GameTextResolve");
        addMember(l, Initialize);
        addMember(l, Dispose);
        addMember(l, TextParseKeyLua_s);
        addMember(l, TextParseKey_s);
        // IDispose is given as the parent type, so members bound for IDispose also resolve on
        // GameTextResolve objects from Lua.
        createTypeMetatable(l, constructor, typeof(GameTextResolve), typeof(IDispose));
    }
}
