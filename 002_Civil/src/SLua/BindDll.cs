using System;

namespace SLua
{
    /// <summary>
    /// The library (DLL) types bound to Lua, registered after the engine's: the NGUI widgets the
    /// login screen's scripts use (a label's text, a button's click).
    /// </summary>
    [LuaBinder(2)]
    public class BindDll
    {
        public static int Steps = 2;

        public static Action<IntPtr>[] GetBindList()
        {
            Action<IntPtr>[] list = {
                                        Lua_UILabel.reg,
                                        Lua_UIEventListener.reg,
                                    };
            return list;
        }
    }
}
