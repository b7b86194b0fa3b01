// Stand-in for SLua's LuaState (SLua, see README): one Lua 5.1 state (Debian's liblua5.1-0), the
// C# objects pushed into it, the types the bindings register, the script loader, and the
// dispatcher through which Lua calls C# functions.
//
// Errors: Lua raises errors with longjmp, which must not cross a managed frame. Every C# function
// is therefore pushed as a native closure of one dispatcher (an [UnmanagedCallersOnly] method that
// catches everything), wrapped in a small Lua function. When the C# function reports an error
// (LuaDLL.luaL_error, or an exception it lets through), the dispatcher returns a marker and the
// message, and the Lua wrapper raises the error from Lua, after the managed frames have returned.
// Calls from C# into Lua go through lua_pcall; a Lua error there becomes a LuaException.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LuaInterface;

namespace SLua
{
    /// <summary>A Lua error seen from C#: a failed load or call, or luaL_error outside a C# function called from Lua.</summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }

    public class LuaState : IDisposable
    {
        /// <summary>Returns the bytes of the script named fn ("battle/BattleModule"), or null.</summary>
        public delegate byte[] LoaderDelegate(string fn);

        /// <summary>
        /// Where scripts come from. When null, fn is read as plain Lua from
        /// Application.streamingAssetsPath/LuaScripts/fn.lua (dots in fn stand for folders).
        /// </summary>
        public static LoaderDelegate loaderDelegate;

        /// <summary>The first state made (the one the game's bindings go into).</summary>
        public static LuaState main;

        const int Magic = 0x41554C53; // "SLUA": marks the userdata this state makes for C# objects
        static readonly IntPtr Sentinel = new IntPtr(0x5E1A0E);

        const string Support = @"
local sentinel = ...
local error, select, setmetatable, tostring, type, require = error, select, setmetatable, tostring, type, require
local format, traceback = string.format, debug.traceback
local H = {}
local function chk(...)
  if (...) == sentinel then error((select(2, ...)), 0) end
  return ...
end
function H.wrap(f) return function(...) return chk(f(...)) end end
function H.traceback(msg)
  if type(msg) ~= 'string' then msg = tostring(msg) end
  return traceback(msg, 2)
end
function H.get(t, k) return t[k] end
function H.set(t, k, v) t[k] = v end
local types = {}
local function parentOf(c) return c.parent and types[c.parent] end
function H.defclass(cls, statics, ctor, gc, tostr, eq)
  types[cls.key] = cls
  local name = cls.name
  local mt = { __gc = gc, __tostring = tostr, __eq = eq, __name = name }
  mt.__index = function(self, k)
    local c = cls
    repeat
      local m = c.methods[k]; if m ~= nil then return m end
      local g = c.getters[k]; if g ~= nil then return g(self) end
      c = parentOf(c)
    until not c
    c = cls
    repeat
      local g = c.sgetters[k]; if g ~= nil then return g(self) end
      local m = c.smethods[k]; if m ~= nil then return m end
      c = parentOf(c)
    until not c
    error(format('%s has no member %s', name, tostring(k)), 2)
  end
  mt.__newindex = function(self, k, v)
    local c = cls
    repeat
      local s = c.setters[k]; if s ~= nil then s(self, v) return end
      if c.getters[k] ~= nil or c.methods[k] ~= nil then error(format('%s.%s is read-only', name, tostring(k)), 2) end
      c = parentOf(c)
    until not c
    error(format('%s has no member %s', name, tostring(k)), 2)
  end
  local smt = {}
  smt.__index = function(t, k)
    local c = cls
    repeat
      local g = c.sgetters[k]; if g ~= nil then return g(t) end
      local m = c.smethods[k]; if m ~= nil then return m end
      c = parentOf(c)
    until not c
    error(format('%s has no static member %s', name, tostring(k)), 2)
  end
  smt.__newindex = function(t, k, v)
    local c = cls
    repeat
      local s = c.ssetters[k]; if s ~= nil then s(t, v) return end
      c = parentOf(c)
    until not c
    error(format('%s has no settable static member %s', name, tostring(k)), 2)
  end
  smt.__call = ctor or function() error(format('%s has no constructor', name), 2) end
  setmetatable(statics, smt)
  return mt
end
function H.instance(name, behaviour)
  local cls = require(name)
  if type(cls) ~= 'table' then error(format('script %s returns no table', name), 0) end
  return setmetatable({ behaviour = behaviour }, { __index = cls })
end
function H.install(searcher)
  table.insert(package.loaders, 2, searcher)
end
return H
";

        // every C# function Lua can call, by index (the closure's first upvalue)
        static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        // by method (a delegate's own hash code is its type's for static methods)
        static readonly Dictionary<System.Reflection.MethodInfo, int> functionIndex = new Dictionary<System.Reflection.MethodInfo, int>();
        static readonly Dictionary<int, LuaState> statesById = new Dictionary<int, LuaState>();
        static readonly Dictionary<IntPtr, LuaState> statesByL = new Dictionary<IntPtr, LuaState>();
        static int nextId = 1;

        [ThreadStatic] static int depth;
        [ThreadStatic] static string pendingError;

        IntPtr l;
        readonly int id;
        int helpersRef, wrapRef, tracebackRef, getRef, setRef, defclassRef, instanceRef;
        int udCacheRef, objectMetaRef, gcRef, tostringRef, eqRef;

        // C# objects held by Lua userdata: slot -> object, with a count of the userdata per slot
        readonly List<object> objects = new List<object>();
        readonly List<int> objectCounts = new List<int>();
        readonly Stack<int> freeSlots = new Stack<int>();
        readonly Dictionary<object, int> objectSlots = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);

        // registered types: type -> metatable ref, and the metatable each pushed type resolved to
        internal readonly Dictionary<Type, int> typeMetas = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> resolvedMetas = new Dictionary<Type, int>();
        internal readonly Dictionary<IntPtr, LuaDelegate> delegates = new Dictionary<IntPtr, LuaDelegate>();
        internal TypeBuilder builder;
        internal readonly ConcurrentQueue<int> releasedRefs = new ConcurrentQueue<int>();

        public IntPtr L { get { return l; } }

        public LuaState()
        {
            l = LuaDLL.luaL_newstate();
            if (l == IntPtr.Zero) throw new LuaException("can't create a Lua state");
            lock (statesById)
            {
                id = nextId++;
                statesById[id] = this;
                statesByL[l] = this;
            }
            LuaDLL.lua_pushnumber(l, id);
            LuaDLL.lua_setfield(l, LuaDLL.LUA_REGISTRYINDEX, "__slua_state");
            LuaDLL.luaL_openlibs(l);

            byte[] support = System.Text.Encoding.UTF8.GetBytes(Support);
            if (LuaDLL.luaL_loadbuffer(l, support, "=slua") != 0) throw new LuaException(LuaDLL.lua_tostring(l, -1));
            LuaDLL.lua_pushlightuserdata(l, Sentinel);
            if (LuaDLL.lua_pcall(l, 1, 1, 0) != 0) throw new LuaException(LuaDLL.lua_tostring(l, -1));
            helpersRef = refField(-1, null);
            wrapRef = refField(-1, "wrap");
            tracebackRef = refField(-1, "traceback");
            getRef = refField(-1, "get");
            setRef = refField(-1, "set");
            defclassRef = refField(-1, "defclass");
            instanceRef = refField(-1, "instance");
            LuaDLL.lua_pop(l, 1);

            // weak-valued slot -> userdata table, so one object keeps one userdata while it lives
            LuaDLL.lua_newtable(l);
            LuaDLL.lua_newtable(l);
            LuaDLL.lua_pushstring(l, "v");
            LuaDLL.lua_setfield(l, -2, "__mode");
            LuaDLL.lua_setmetatable(l, -2);
            udCacheRef = LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX);

            pushRawFunction(l, LuaObject.gcObject);
            gcRef = LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX);
            pushcsfunction(l, LuaObject.tostringObject);
            tostringRef = LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX);
            pushcsfunction(l, LuaObject.eqObject);
            eqRef = LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX);

            // objects of types no binding registers: lists and dictionaries index, the rest print
            LuaDLL.lua_newtable(l);
            pushcsfunction(l, LuaObject.indexObject);
            LuaDLL.lua_setfield(l, -2, "__index");
            pushcsfunction(l, LuaObject.newindexObject);
            LuaDLL.lua_setfield(l, -2, "__newindex");
            pushcsfunction(l, LuaObject.lenObject);
            LuaDLL.lua_setfield(l, -2, "__len");
            LuaDLL.lua_getref(l, gcRef);
            LuaDLL.lua_setfield(l, -2, "__gc");
            LuaDLL.lua_getref(l, tostringRef);
            LuaDLL.lua_setfield(l, -2, "__tostring");
            LuaDLL.lua_getref(l, eqRef);
            LuaDLL.lua_setfield(l, -2, "__eq");
            objectMetaRef = LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX);

            // require finds scripts through the loader
            LuaDLL.lua_getref(l, helpersRef);
            LuaDLL.lua_getfield(l, -1, "install");
            pushcsfunction(l, searcher);
            if (LuaDLL.lua_pcall(l, 1, 0, 0) != 0) throw new LuaException(LuaDLL.lua_tostring(l, -1));
            LuaDLL.lua_pop(l, 1);

            if (main == null) main = this;
        }

        int refField(int table, string name)
        {
            if (name == null) LuaDLL.lua_pushvalue(l, table);
            else LuaDLL.lua_getfield(l, table, name);
            return LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX);
        }

        /// <summary>The state a native state pointer (or one of its coroutines) belongs to.</summary>
        public static LuaState get(IntPtr l)
        {
            LuaState s;
            lock (statesById)
                if (statesByL.TryGetValue(l, out s)) return s;
            LuaDLL.lua_getfield(l, LuaDLL.LUA_REGISTRYINDEX, "__slua_state");
            int sid = (int)LuaDLL.lua_tonumber(l, -1);
            LuaDLL.lua_pop(l, 1);
            lock (statesById)
            {
                if (!statesById.TryGetValue(sid, out s)) throw new LuaException("not a state SLua made");
                statesByL[l] = s;
            }
            return s;
        }

        public void Dispose()
        {
            if (l == IntPtr.Zero) return;
            LuaDLL.lua_close(l);
            l = IntPtr.Zero;
            lock (statesById)
            {
                statesById.Remove(id);
                List<IntPtr> gone = new List<IntPtr>();
                foreach (var kv in statesByL) if (kv.Value == this) gone.Add(kv.Key);
                foreach (IntPtr p in gone) statesByL.Remove(p);
            }
            objects.Clear();
            objectSlots.Clear();
            if (main == this) main = null;
        }

        public void Close() { Dispose(); }

        // ---- scripts ----

        /// <summary>The bytes of the script fn, through loaderDelegate or from StreamingAssets/LuaScripts.</summary>
        public static byte[] loadFile(string fn)
        {
            if (loaderDelegate != null) return loaderDelegate(fn);
            string path = Path.Combine(UnityEngine.Application.streamingAssetsPath, "LuaScripts", fn.Replace('.', '/') + ".lua");
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>Runs the script fn (each call runs it again) and returns its first result.</summary>
        public object doFile(string fn)
        {
            byte[] bytes = loadFile(fn);
            if (bytes == null) throw new LuaException("no script " + fn + " in LuaScripts");
            object ret;
            doBuffer(bytes, "@" + fn, out ret);
            return ret;
        }

        public object doString(string chunk, string chunkName = "=string")
        {
            object ret;
            doBuffer(System.Text.Encoding.UTF8.GetBytes(chunk), chunkName, out ret);
            return ret;
        }

        /// <summary>Loads and runs a chunk; a load or run error throws a LuaException.</summary>
        public bool doBuffer(byte[] bytes, string fn, out object ret)
        {
            int err = LuaObject.pushTry(l);
            if (LuaDLL.luaL_loadbuffer(l, bytes, fn) != 0)
            {
                string msg = LuaDLL.lua_tostring(l, -1);
                LuaDLL.lua_settop(l, err - 1);
                throw new LuaException(msg);
            }
            ret = pcallResults(0, err);
            return true;
        }

        /// <summary>
        /// Calls the function under nargs arguments on the stack with the error handler at err,
        /// and returns its results (null, one value, or an object[] of several), leaving the stack
        /// as it was below err. A Lua error throws a LuaException.
        /// </summary>
        internal object pcallResults(int nargs, int err)
        {
            if (LuaDLL.lua_pcall(l, nargs, LuaDLL.LUA_MULTRET, err) != 0)
            {
                string msg = LuaDLL.lua_tostring(l, -1);
                LuaDLL.lua_settop(l, err - 1);
                throw new LuaException(msg);
            }
            int n = LuaDLL.lua_gettop(l) - err;
            object ret = null;
            if (n == 1) ret = LuaObject.checkVar(l, err + 1);
            else if (n > 1)
            {
                object[] all = new object[n];
                for (int i = 0; i < n; i++) all[i] = LuaObject.checkVar(l, err + 1 + i);
                ret = all;
            }
            LuaDLL.lua_settop(l, err - 1);
            return ret;
        }

        /// <summary>
        /// The script-side half of a ScriptBehaviour: runs the script name once per state (as
        /// require does; it must return its table) and returns a new instance table whose fields
        /// fall back on the script's table, with instance.behaviour set to the C# host. Call its
        /// functions with LuaTable.callMethod; Dispose it when the host is destroyed.
        /// </summary>
        public LuaTable newInstance(string name, object behaviour)
        {
            int err = LuaObject.pushTry(l);
            LuaDLL.lua_getref(l, instanceRef);
            LuaDLL.lua_pushstring(l, name);
            LuaObject.pushVar(l, behaviour);
            return (LuaTable)pcallResults(2, err);
        }

        /// <summary>Global variable by dotted path ("a.b.c").</summary>
        public object this[string path]
        {
            get
            {
                LuaDLL.lua_pushvalue(l, LuaDLL.LUA_GLOBALSINDEX);
                foreach (string part in path.Split('.'))
                {
                    if (!LuaDLL.lua_istable(l, -1)) { LuaDLL.lua_pop(l, 1); return null; }
                    LuaDLL.lua_pushstring(l, part);
                    LuaDLL.lua_rawget(l, -2);
                    LuaDLL.lua_remove(l, -2);
                }
                object ret = LuaObject.checkVar(l, -1);
                LuaDLL.lua_pop(l, 1);
                return ret;
            }
            set
            {
                string[] parts = path.Split('.');
                LuaDLL.lua_pushvalue(l, LuaDLL.LUA_GLOBALSINDEX);
                for (int i = 0; i < parts.Length - 1; i++)
                {
                    LuaDLL.lua_pushstring(l, parts[i]);
                    LuaDLL.lua_rawget(l, -2);
                    if (!LuaDLL.lua_istable(l, -1)) { LuaDLL.lua_pop(l, 2); throw new LuaException(path + ": " + parts[i] + " is not a table"); }
                    LuaDLL.lua_remove(l, -2);
                }
                LuaDLL.lua_pushstring(l, parts[parts.Length - 1]);
                LuaObject.pushVar(l, value);
                LuaDLL.lua_rawset(l, -3);
                LuaDLL.lua_pop(l, 1);
            }
        }

        public LuaFunction getFunction(string path) { return this[path] as LuaFunction; }
        public LuaTable getTable(string path) { return this[path] as LuaTable; }

        public LuaTable newTable()
        {
            LuaDLL.lua_newtable(l);
            return new LuaTable(l, LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX));
        }

        // t[k] and t[k] = v through Lua, so a metamethod's error can't escape a protected call
        internal object gettable(int tref, object key)
        {
            int err = LuaObject.pushTry(l);
            LuaDLL.lua_getref(l, getRef);
            LuaDLL.lua_getref(l, tref);
            LuaObject.pushVar(l, key);
            return pcallResults(2, err);
        }

        internal void settable(int tref, object key, object value)
        {
            int err = LuaObject.pushTry(l);
            LuaDLL.lua_getref(l, setRef);
            LuaDLL.lua_getref(l, tref);
            LuaObject.pushVar(l, key);
            LuaObject.pushVar(l, value);
            pcallResults(3, err);
        }

        internal void pushTraceback(IntPtr l) { LuaDLL.lua_getref(l, tracebackRef); }

        internal void releaseRefs()
        {
            int r;
            while (releasedRefs.TryDequeue(out r))
                if (l != IntPtr.Zero) LuaDLL.luaL_unref(l, LuaDLL.LUA_REGISTRYINDEX, r);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int searcher(IntPtr l)
        {
            string fn = LuaDLL.lua_tostring(l, 1);
            byte[] bytes = loadFile(fn);
            if (bytes == null)
            {
                LuaDLL.lua_pushstring(l, "\n\tno script '" + fn + "' in LuaScripts");
                return 1;
            }
            if (LuaDLL.luaL_loadbuffer(l, bytes, "@" + fn) != 0)
            {
                LuaDLL.luaL_error(l, LuaDLL.lua_tostring(l, -1));
                return 0;
            }
            return 1;
        }

        // ---- C# functions called from Lua ----

        static int functionId(LuaCSFunction f)
        {
            lock (functions)
            {
                int idx;
                if (f.Target != null || !functionIndex.TryGetValue(f.Method, out idx))
                {
                    idx = functions.Count;
                    functions.Add(f);
                    if (f.Target == null) functionIndex[f.Method] = idx;
                }
                return idx;
            }
        }

        static unsafe void pushRawFunction(IntPtr l, LuaCSFunction f)
        {
            LuaDLL.lua_pushnumber(l, functionId(f));
            delegate* unmanaged[Cdecl]<IntPtr, int> fp = &dispatch;
            LuaDLL.lua_pushcclosure(l, (IntPtr)fp, 1);
        }

        /// <summary>Pushes f as a Lua function that raises the errors f reports.</summary>
        internal static void pushcsfunction(IntPtr l, LuaCSFunction f)
        {
            LuaDLL.lua_getref(l, get(l).wrapRef);
            pushRawFunction(l, f);
            if (LuaDLL.lua_pcall(l, 1, 1, 0) != 0) throw new LuaException(LuaDLL.lua_tostring(l, -1));
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int dispatch(IntPtr l)
        {
            string outer = pendingError;
            pendingError = null;
            depth++;
            int n;
            try
            {
                int idx = (int)LuaDLL.lua_tonumber(l, LuaDLL.lua_upvalueindex(1));
                LuaCSFunction f;
                lock (functions) f = functions[idx];
                n = f(l);
            }
            catch (Exception e)
            {
                pendingError = e.ToString();
                n = 0;
            }
            depth--;
            string err = pendingError;
            pendingError = outer;
            if (err != null)
            {
                LuaDLL.lua_settop(l, 0);
                LuaDLL.lua_pushlightuserdata(l, Sentinel);
                LuaDLL.lua_pushstring(l, err);
                return 2;
            }
            return n;
        }

        internal static void raiseError(string message)
        {
            if (depth > 0) pendingError = message ?? "error";
            else throw new LuaException(message);
        }

        // ---- C# objects ----

        internal void pushObject(IntPtr l, object o)
        {
            Type t = o.GetType();
            bool shared = !t.IsValueType;
            int slot;
            if (shared && objectSlots.TryGetValue(o, out slot))
            {
                LuaDLL.lua_getref(l, udCacheRef);
                LuaDLL.lua_rawgeti(l, -1, slot);
                if (LuaDLL.lua_type(l, -1) == (int)LuaTypes.LUA_TUSERDATA)
                {
                    LuaDLL.lua_remove(l, -2);
                    return;
                }
                LuaDLL.lua_pop(l, 2);
            }
            else
            {
                slot = freeSlots.Count > 0 ? freeSlots.Pop() : -1;
                if (slot < 0) { slot = objects.Count; objects.Add(o); objectCounts.Add(0); }
                else { objects[slot] = o; objectCounts[slot] = 0; }
                if (shared) objectSlots[o] = slot;
            }
            objectCounts[slot]++;
            IntPtr p = LuaDLL.lua_newuserdata(l, (UIntPtr)8);
            Marshal.WriteInt32(p, Magic);
            Marshal.WriteInt32(p, 4, slot);
            LuaDLL.lua_getref(l, metaFor(t));
            LuaDLL.lua_setmetatable(l, -2);
            LuaDLL.lua_getref(l, udCacheRef);
            LuaDLL.lua_pushvalue(l, -2);
            LuaDLL.lua_rawseti(l, -2, slot);
            LuaDLL.lua_pop(l, 1);
        }

        /// <summary>The C# object of the userdata at p, or false when p holds none.</summary>
        internal bool tryGetObject(IntPtr l, int p, out object o)
        {
            o = null;
            if (LuaDLL.lua_type(l, p) != (int)LuaTypes.LUA_TUSERDATA) return false;
            IntPtr ud = LuaDLL.lua_touserdata(l, p);
            if (Marshal.ReadInt32(ud) != Magic) return false;
            o = objects[Marshal.ReadInt32(ud, 4)];
            return true;
        }

        internal void replaceObject(IntPtr l, int p, object o)
        {
            if (LuaDLL.lua_type(l, p) != (int)LuaTypes.LUA_TUSERDATA) return;
            IntPtr ud = LuaDLL.lua_touserdata(l, p);
            if (Marshal.ReadInt32(ud) == Magic) objects[Marshal.ReadInt32(ud, 4)] = o;
        }

        internal void releaseObject(IntPtr ud)
        {
            if (Marshal.ReadInt32(ud) != Magic) return;
            int slot = Marshal.ReadInt32(ud, 4);
            if (slot >= objects.Count || --objectCounts[slot] > 0) return;
            object o = objects[slot];
            if (o != null && objectSlots.TryGetValue(o, out int s) && s == slot) objectSlots.Remove(o);
            objects[slot] = null;
            freeSlots.Push(slot);
        }

        int metaFor(Type t)
        {
            int r;
            if (resolvedMetas.TryGetValue(t, out r)) return r;
            r = objectMetaRef;
            for (Type b = t; b != null; b = b.BaseType)
                if (typeMetas.TryGetValue(b, out int m)) { r = m; break; }
            resolvedMetas[t] = r;
            return r;
        }

        // ---- registering types (LuaObject.getTypeTable ... createTypeMetatable) ----

        internal class TypeBuilder
        {
            public string name;
            public readonly List<KeyValuePair<string, LuaCSFunction>> methods = new List<KeyValuePair<string, LuaCSFunction>>();
            public readonly List<KeyValuePair<string, LuaCSFunction>> staticMethods = new List<KeyValuePair<string, LuaCSFunction>>();
            public readonly List<Tuple<string, LuaCSFunction, LuaCSFunction, bool>> properties = new List<Tuple<string, LuaCSFunction, LuaCSFunction, bool>>();
        }

        /// <summary>Pushes the table at the global dotted path, making the missing tables on the way.</summary>
        internal static void pushPathTable(IntPtr l, string path)
        {
            LuaDLL.lua_pushvalue(l, LuaDLL.LUA_GLOBALSINDEX);
            foreach (string part in path.Split('.'))
            {
                LuaDLL.lua_pushstring(l, part);
                LuaDLL.lua_rawget(l, -2);
                if (!LuaDLL.lua_istable(l, -1))
                {
                    LuaDLL.lua_pop(l, 1);
                    LuaDLL.lua_newtable(l);
                    LuaDLL.lua_pushstring(l, part);
                    LuaDLL.lua_pushvalue(l, -2);
                    LuaDLL.lua_rawset(l, -4);
                }
                LuaDLL.lua_remove(l, -2);
            }
        }

        /// <summary>Completes the type begun by getTypeTable (its static table is on the stack top).</summary>
        internal void completeType(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            TypeBuilder b = builder;
            builder = null;
            if (b == null) throw new LuaException("createTypeMetatable without getTypeTable");
            int statics = LuaDLL.lua_gettop(l);

            LuaDLL.lua_getref(l, defclassRef);
            LuaDLL.lua_newtable(l); // cls
            int cls = LuaDLL.lua_gettop(l);
            LuaDLL.lua_pushstring(l, b.name);
            LuaDLL.lua_setfield(l, cls, "name");
            LuaDLL.lua_pushstring(l, self.FullName);
            LuaDLL.lua_setfield(l, cls, "key");
            if (parent != null)
            {
                LuaDLL.lua_pushstring(l, parent.FullName);
                LuaDLL.lua_setfield(l, cls, "parent");
            }
            string[] parts = { "methods", "getters", "setters", "smethods", "sgetters", "ssetters" };
            foreach (string part in parts)
            {
                LuaDLL.lua_newtable(l);
                LuaDLL.lua_setfield(l, cls, part);
            }
            foreach (var m in b.methods) setMember(l, cls, "methods", m.Key, m.Value);
            foreach (var m in b.staticMethods)
            {
                setMember(l, cls, "smethods", m.Key, m.Value);
                LuaDLL.lua_pushstring(l, m.Key);
                pushcsfunction(l, m.Value);
                LuaDLL.lua_rawset(l, statics);
            }
            foreach (var p in b.properties)
            {
                if (p.Item2 != null) setMember(l, cls, p.Item4 ? "getters" : "sgetters", p.Item1, p.Item2);
                if (p.Item3 != null) setMember(l, cls, p.Item4 ? "setters" : "ssetters", p.Item1, p.Item3);
            }
            LuaDLL.lua_pushvalue(l, statics);
            if (con != null) pushcsfunction(l, con); else LuaDLL.lua_pushnil(l);
            LuaDLL.lua_getref(l, gcRef);
            LuaDLL.lua_getref(l, tostringRef);
            LuaDLL.lua_getref(l, eqRef);
            if (LuaDLL.lua_pcall(l, 6, 1, 0) != 0)
            {
                string msg = LuaDLL.lua_tostring(l, -1);
                LuaDLL.lua_settop(l, statics - 1);
                throw new LuaException(msg);
            }
            int meta = LuaDLL.luaL_ref(l, LuaDLL.LUA_REGISTRYINDEX);
            int old;
            if (typeMetas.TryGetValue(self, out old)) LuaDLL.luaL_unref(l, LuaDLL.LUA_REGISTRYINDEX, old);
            typeMetas[self] = meta;
            resolvedMetas.Clear();
            LuaDLL.lua_settop(l, statics - 1);
        }

        static void setMember(IntPtr l, int cls, string part, string name, LuaCSFunction f)
        {
            LuaDLL.lua_getfield(l, cls, part);
            pushcsfunction(l, f);
            LuaDLL.lua_setfield(l, -2, name);
            LuaDLL.lua_pop(l, 1);
        }
    }
}
