/*
 * A native callback delegate that takes a Lua state pointer and returns an int, plus thread status
 * codes 1 to 5.
 */
using System;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr luaState);

    public enum LuaThreadStatus : int
    {
        LUA_YIELD = 1,
        LUA_ERRRUN = 2,
        LUA_ERRSYNTAX = 3,
        LUA_ERRMEM = 4,
        LUA_ERRERR = 5,
    }  
}
