/*
 * Delegate that takes a native Lua state pointer and returns an int.
 */
using System;

namespace LuaInterface
{
    public delegate int LuaFunctionCallback(IntPtr luaState);

}
