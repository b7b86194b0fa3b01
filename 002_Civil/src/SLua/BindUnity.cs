using System;

namespace SLua
{
    /// <summary>
    /// The engine types bound to Lua, registered before the others (LuaScriptBinder): those the
    /// login screen's scripts use (an object, its transform and components).
    /// </summary>
    [LuaBinder(0)]
    public class BindUnity
    {
        public static int Steps = 4;

        public static Action<IntPtr>[] GetBindList()
        {
            Action<IntPtr>[] list = {
                                        Lua_UnityEngine_Object.reg,
                                        Lua_UnityEngine_Component.reg,
                                        Lua_UnityEngine_GameObject.reg,
                                        Lua_UnityEngine_Transform.reg,
                                    };
            return list;
        }
    }
}
