using System;

namespace SLua
{
    /// <summary>
    /// The library (DLL) types bound to Lua, registered after the engine's. No script uses a
    /// library type directly, so the list is empty.
    /// </summary>
    [LuaBinder(2)]
    public class BindDll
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
