/*
 * Lets Lua code fetch a named entry from a table, returning null when it is missing or not a
 * LuaFunction.
 */
using SLua;

[CustomLuaClass]
public class ScriptHelper
{
    public static LuaFunction GetFunction(LuaTable table, string functionName)
    {
        LuaFunction func = null;
        object obj = table[functionName];
        if (obj != null)
        {
            func = obj as LuaFunction;
        }
        return func;
    }
}
