/*
 * Exposes the two static methods of GameStringUtils to Lua. Replace_s picks one of the two Replace
 * overloads from the argument types, and CSharpReplace_s gathers the trailing arguments into an
 * array for the {%d} formatter.
 */
using System;
using LuaInterface;

public class Lua_GameStringUtils : SLua.LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            object instance = new GameStringUtils();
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
    public static int Replace_s(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // matchType compares the arguments from slot 1 onward with the listed types. The
            // all-string signature is tried first, so a string third argument calls the
            // replace-all overload, and only a third argument matching string[] reaches the
            // sequential one.
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(string), typeof(string) }))
            {
                string resource;
                checkType(l, 1, out resource);
                string match;
                checkType(l, 2, out match);
                string replacement;
                checkType(l, 3, out replacement);
                string result = GameStringUtils.Replace(resource, match, replacement);
                pushValue(l, result);
                return 1;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(string), typeof(string[]) }))
            {
                string resource;
                checkType(l, 1, out resource);
                string match;
                checkType(l, 2, out match);
                string[] replacements;
                checkType(l, 3, out replacements);
                string result = GameStringUtils.Replace(resource, match, replacements);
                pushValue(l, result);
                return 1;
            }
            // This is reached when neither signature fits the arguments, and the call fails with
            // this message.
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int CSharpReplace_s(IntPtr l)
    {
        try
        {
            string format;
            checkType(l, 1, out format);
            object[] args;
            // checkParams gathers every argument from slot 2 to the top. For example,
            // CSharpReplace("{%d}/{%d}", 888, 666) gets [888, 666] and yields "888/666".
            checkParams(l, 2, out args);
            string result = GameStringUtils.CSharpReplace(format, args);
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
        getTypeTable(l, "GameStringUtils");
        // The _s suffix makes SLua register these as static functions on the type table.
        addMember(l, Replace_s);
        addMember(l, CSharpReplace_s);
        createTypeMetatable(l, constructor, typeof(GameStringUtils));
    }
}
