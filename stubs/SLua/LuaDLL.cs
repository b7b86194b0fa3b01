// Stand-in for SLua's LuaDLL (SLua, see README): the Lua 5.1 C API bound by DllImport to Debian's
// liblua5.1-0 (liblua5.1.so.0), plus the few helpers SLua adds, written in C# on top of that API.
//
// Lua raises errors with longjmp, which must never cross a managed frame. So luaL_error here does
// not jump: inside a C# function called from Lua it records the message, and the function's
// dispatcher (LuaState) hands it back to a small Lua wrapper that raises it once the managed frames
// have returned. Outside such a call it throws a LuaException.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    /// <summary>Marks a method handed to native code as a callback (kept for the bindings; the
    /// dispatcher in LuaState does the marshalling).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        /// <summary>
        /// The type argument is ignored and nothing is stored; in Mono's ahead-of-time builds the
        /// same attribute marks methods that native code calls back.
        /// </summary>
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public class LuaDLL
    {
        const string LUADLL = "liblua5.1.so.0";

        public const int LUA_REGISTRYINDEX = -10000;
        public const int LUA_ENVIRONINDEX = -10001;
        public const int LUA_GLOBALSINDEX = -10002;
        public const int LUA_MULTRET = -1;
        public const int LUA_GCCOLLECT = 2;
        public const int LUA_GCCOUNT = 3;

        protected LuaDLL() { }

        public static int lua_upvalueindex(int i) { return LUA_GLOBALSINDEX - i; }

        // state
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr luaL_newstate();
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_close(IntPtr l);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_openlibs(IntPtr l);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gc(IntPtr l, int what, int data);

        // stack
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gettop(IntPtr l);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_settop(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushvalue(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_remove(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_insert(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_replace(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_checkstack(IntPtr l, int extra);

        public static void lua_pop(IntPtr l, int n) { lua_settop(l, -n - 1); }

        // access
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_type(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_isnumber(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_isstring(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_isuserdata(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_rawequal(IntPtr l, int idx1, int idx2);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern double lua_tonumber(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_tointeger(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_toboolean(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_tolstring(IntPtr l, int idx, out UIntPtr len);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern UIntPtr lua_objlen(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_touserdata(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_topointer(IntPtr l, int idx);

        public static bool lua_isnil(IntPtr l, int idx) { return lua_type(l, idx) == (int)LuaTypes.LUA_TNIL; }
        public static bool lua_isnoneornil(IntPtr l, int idx) { return lua_type(l, idx) <= 0; }
        public static bool lua_istable(IntPtr l, int idx) { return lua_type(l, idx) == (int)LuaTypes.LUA_TTABLE; }
        public static bool lua_isfunction(IntPtr l, int idx) { return lua_type(l, idx) == (int)LuaTypes.LUA_TFUNCTION; }
        public static bool lua_isboolean(IntPtr l, int idx) { return lua_type(l, idx) == (int)LuaTypes.LUA_TBOOLEAN; }

        /// <summary>The string at idx (numbers are converted in place, as in C), or null.</summary>
        public static string lua_tostring(IntPtr l, int idx)
        {
            UIntPtr len;
            IntPtr p = lua_tolstring(l, idx, out len);
            if (p == IntPtr.Zero) return null;
            return PtrToString(p, (int)len);
        }

        internal static unsafe string PtrToString(IntPtr p, int len)
        {
            return Encoding.UTF8.GetString((byte*)p, len);
        }

        // push
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnil(IntPtr l);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnumber(IntPtr l, double n);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushinteger(IntPtr l, IntPtr n);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushlstring(IntPtr l, byte[] s, UIntPtr len);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushboolean(IntPtr l, int b);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushlightuserdata(IntPtr l, IntPtr p);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushcclosure(IntPtr l, IntPtr fn, int n);

        public static void lua_pushstring(IntPtr l, string s)
        {
            if (s == null) { lua_pushnil(l); return; }
            byte[] b = Encoding.UTF8.GetBytes(s);
            lua_pushlstring(l, b, (UIntPtr)b.Length);
        }

        public static void lua_pushboolean(IntPtr l, bool b) { lua_pushboolean(l, b ? 1 : 0); }

        /// <summary>Pushes a C# function as a Lua function (through the state's dispatcher).</summary>
        public static void lua_pushcfunction(IntPtr l, LuaCSFunction f)
        {
            SLua.LuaState.pushcsfunction(l, f);
        }

        // get
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_gettable(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern void lua_getfield(IntPtr l, int idx, byte[] k);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawget(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawgeti(IntPtr l, int idx, int n);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_createtable(IntPtr l, int narr, int nrec);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_newuserdata(IntPtr l, UIntPtr size);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_getmetatable(IntPtr l, int idx);

        public static void lua_getfield(IntPtr l, int idx, string k) { lua_getfield(l, idx, CString(k)); }
        public static void lua_newtable(IntPtr l) { lua_createtable(l, 0, 0); }
        public static void lua_getglobal(IntPtr l, string name) { lua_getfield(l, LUA_GLOBALSINDEX, name); }

        // set
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_settable(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern void lua_setfield(IntPtr l, int idx, byte[] k);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawset(IntPtr l, int idx);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawseti(IntPtr l, int idx, int n);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_setmetatable(IntPtr l, int idx);

        public static void lua_setfield(IntPtr l, int idx, string k) { lua_setfield(l, idx, CString(k)); }
        public static void lua_setglobal(IntPtr l, string name) { lua_setfield(l, LUA_GLOBALSINDEX, name); }

        // call and load
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_pcall(IntPtr l, int nargs, int nresults, int errfunc);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        static extern int luaL_loadbuffer(IntPtr l, byte[] buff, UIntPtr size, byte[] name);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_next(IntPtr l, int idx);

        public static int luaL_loadbuffer(IntPtr l, byte[] buff, string name)
        {
            return luaL_loadbuffer(l, buff, (UIntPtr)buff.Length, CString(name));
        }

        // references
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaL_ref(IntPtr l, int t);
        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_unref(IntPtr l, int t, int r);

        public static void lua_getref(IntPtr l, int r) { lua_rawgeti(l, LUA_REGISTRYINDEX, r); }

        /// <summary>
        /// Raises a Lua error with the message. Inside a C# function called from Lua, the error is
        /// raised when the function returns (the function returns right after this call, as every
        /// binding does); elsewhere it throws a LuaException.
        /// </summary>
        public static int luaL_error(IntPtr l, string message)
        {
            // Unlike the native luaL_error, which never returns because it jumps out of the
            // calling function, this records the message and returns 0, so any code after the call
            // still runs.
            SLua.LuaState.raiseError(message);
            return 0;
        }

        static byte[] CString(string s)
        {
            int n = Encoding.UTF8.GetByteCount(s);
            byte[] b = new byte[n + 1];
            Encoding.UTF8.GetBytes(s, 0, s.Length, b, 0);
            return b;
        }
    }
}
