// Stand-in for SLua's LuaVar, LuaTable, LuaFunction and LuaDelegate (SLua, see README): C#
// handles on Lua values, each holding a registry reference in its state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LuaInterface;

namespace SLua
{
    public class LuaVar : IDisposable
    {
        protected LuaState state;
        public int valueref;

        public LuaVar() { }

        public LuaVar(IntPtr l, int r)
        {
            state = LuaState.get(l);
            valueref = r;
        }

        public IntPtr L { get { return state.L; } }

        public void push(IntPtr l) { LuaDLL.lua_getref(l, valueref); }

        public void Dispose()
        {
            if (valueref != 0 && state.L != IntPtr.Zero)
                LuaDLL.luaL_unref(state.L, LuaDLL.LUA_REGISTRYINDEX, valueref);
            valueref = 0;
            GC.SuppressFinalize(this);
        }

        ~LuaVar()
        {
            // the state is not thread safe: the reference is released by the next call into it
            if (valueref != 0 && state != null) state.releasedRefs.Enqueue(valueref);
        }
    }

    public class LuaTable : LuaVar
    {
        public LuaTable(IntPtr l, int r) : base(l, r) { }

        public object this[string key]
        {
            get { return state.gettable(valueref, key); }
            set { state.settable(valueref, key, value); }
        }

        public object this[int key]
        {
            get { return state.gettable(valueref, key); }
            set { state.settable(valueref, key, value); }
        }

        public object this[object key]
        {
            get { return state.gettable(valueref, key); }
            set { state.settable(valueref, key, value); }
        }

        /// <summary>The length of the table's sequence (the # operator without metamethods).</summary>
        public int Count()
        {
            IntPtr l = L;
            push(l);
            int n = (int)LuaDLL.lua_objlen(l, -1);
            LuaDLL.lua_pop(l, 1);
            return n;
        }

        /// <summary>
        /// Calls this[name] as a method, with the table as its first argument (self) and args
        /// after it, and returns its result (an object[] when several). Returns null when the table
        /// has no such function; a Lua error throws a LuaException.
        /// </summary>
        public object callMethod(string name, params object[] args)
        {
            LuaFunction f = this[name] as LuaFunction;
            if (f == null) return null;
            try
            {
                object[] all = new object[args.Length + 1];
                all[0] = this;
                args.CopyTo(all, 1);
                return f.call(all);
            }
            finally
            {
                f.Dispose();
            }
        }
    }

    public class LuaFunction : LuaVar
    {
        public LuaFunction(IntPtr l, int r) : base(l, r) { }

        /// <summary>Calls the function; returns its result (an object[] when several). A Lua error throws a LuaException.</summary>
        public object call(params object[] args)
        {
            IntPtr l = L;
            int err = LuaObject.pushTry(l);
            push(l);
            if (args != null)
                foreach (object a in args) LuaObject.pushVar(l, a);
            return state.pcallResults(args == null ? 0 : args.Length, err);
        }
    }

    /// <summary>A Lua function handed to C# as a delegate; one per function and state.</summary>
    public class LuaDelegate : LuaFunction
    {
        /// <summary>The delegate made for the function (LuaDelegation caches it here).</summary>
        public Delegate d;

        readonly Dictionary<Type, Delegate> made = new Dictionary<Type, Delegate>();

        public LuaDelegate(IntPtr l, int r) : base(l, r) { }

        internal static LuaDelegate of(IntPtr l, int p)
        {
            LuaState s = LuaState.get(l);
            IntPtr key = LuaDLL.lua_topointer(l, p);
            LuaDelegate ld;
            if (!s.delegates.TryGetValue(key, out ld))
            {
                ld = new LuaDelegate(l, LuaObject.refValue(l, p));
                s.delegates[key] = ld;
            }
            return ld;
        }

        /// <summary>
        /// Calls the function with the nargs values on the stack top, the error handler at
        /// errfunc; its results stay above errfunc. A Lua error drops the stack below errfunc and
        /// throws a LuaException.
        /// </summary>
        public bool call(int nargs, int errfunc)
        {
            IntPtr l = L;
            push(l);
            LuaDLL.lua_insert(l, -nargs - 1);
            if (LuaDLL.lua_pcall(l, nargs, LuaDLL.LUA_MULTRET, errfunc) != 0)
            {
                string msg = LuaDLL.lua_tostring(l, -1);
                LuaDLL.lua_settop(l, errfunc - 1);
                throw new LuaException(msg);
            }
            return true;
        }

        /// <summary>A delegate of type t calling the function (the same one for each type).</summary>
        internal Delegate delegateOf(Type t)
        {
            Delegate del;
            if (made.TryGetValue(t, out del)) return del;
            var invoke = t.GetMethod("Invoke");
            var ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            if (ps.Any(p => p.IsByRef)) throw new NotSupportedException("a Lua function can't be a " + t.Name + " (ref or out parameters)");
            var args = Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object))));
            var call = Expression.Call(Expression.Constant(this), typeof(LuaDelegate).GetMethod(nameof(invokeAs)),
                Expression.Constant(invoke.ReturnType, typeof(Type)), args);
            Expression body = invoke.ReturnType == typeof(void) ? call : Expression.Convert(call, invoke.ReturnType);
            del = Expression.Lambda(t, body, ps).Compile();
            made[t] = del;
            return del;
        }

        /// <summary>Calls the function with args and returns its first result as ret.</summary>
        public object invokeAs(Type ret, object[] args)
        {
            IntPtr l = L;
            int err = LuaObject.pushTry(l);
            foreach (object a in args) LuaObject.pushVar(l, a);
            call(args.Length, err);
            try
            {
                return ret == typeof(void) ? null : LuaObject.convert(l, err + 1, ret);
            }
            finally
            {
                LuaDLL.lua_settop(l, err - 1);
            }
        }
    }
}
