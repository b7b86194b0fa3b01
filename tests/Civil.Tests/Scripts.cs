using SLua;

namespace Civil.Tests
{
    /// <summary>
    /// The game's bindings on ScriptManager's Lua state, put there once a run as LuaScriptBinder
    /// puts them at the start: the scripts the game runs by name (Game, the main screen's
    /// module.activity.RedTipsActivity) use them.
    /// </summary>
    static class Scripts
    {
        static bool bound;

        public static void Bind()
        {
            if (bound)
            {
                return;
            }
            foreach (var list in new[] { BindUnity.GetBindList(), BindDll.GetBindList(), BindCustom.GetBindList() })
                foreach (var reg in list) reg(ScriptManager.Instance.Env.L);
            bound = true;
        }
    }
}
