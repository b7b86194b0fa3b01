using System;

namespace SLua
{
    /// <summary>
    /// The engine types bound to Lua, registered before the others (LuaScriptBinder). The game's
    /// scripts reach the engine only through the game's own bound classes, so the list is empty.
    /// </summary>
    [LuaBinder(0)]
    public class BindUnity
    {
        public static int Steps = 0;

        public static Action<IntPtr>[] GetBindList()
        {
            Action<IntPtr>[] list = {
                                    };
            return list;
        }
    }
}
