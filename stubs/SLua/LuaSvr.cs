// Stand-in for SLua's LuaSvr (SLua, see README): makes a Lua state, binds the generated bindings
// into it (every class marked [LuaBinder], in the order of their numbers) and starts a script.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SLua
{
    /// <summary>Marks a class whose static GetBindList() returns registration functions; order sorts the classes.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LuaBinderAttribute : Attribute
    {
        public int order;
        public LuaBinderAttribute(int order) { this.order = order; }
    }

    public class LuaSvr
    {
        public LuaState luaState;

        public LuaSvr()
        {
            luaState = new LuaState();
        }

        public IntPtr L { get { return luaState.L; } }

        /// <summary>
        /// Binds every registration function of the [LuaBinder] classes of the loaded assemblies
        /// into the state; tick gets the percentage done, complete is called at the end.
        /// </summary>
        public void init(Action<int> tick = null, Action complete = null)
        {
            List<Action<IntPtr>> all = new List<Action<IntPtr>>();
            foreach (Type t in binders())
            {
                MethodInfo m = t.GetMethod("GetBindList", BindingFlags.Public | BindingFlags.Static);
                if (m != null) all.AddRange((Action<IntPtr>[])m.Invoke(null, null));
            }
            for (int i = 0; i < all.Count; i++)
            {
                all[i](luaState.L);
                if (tick != null) tick((i + 1) * 100 / all.Count);
            }
            if (complete != null) complete();
        }

        static IEnumerable<Type> binders()
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null); } })
                .Select(t => new { t, b = t.GetCustomAttribute<LuaBinderAttribute>() })
                .Where(x => x.b != null)
                .OrderBy(x => x.b.order)
                .Select(x => x.t);
        }

        /// <summary>Runs the script main (from LuaScripts) and returns what it returns.</summary>
        public object start(string main)
        {
            return main == null ? null : luaState.doFile(main);
        }
    }
}
