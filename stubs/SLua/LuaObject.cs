// Stand-in for SLua's LuaObject (SLua, see README): the base of every generated Lua_* binding,
// with the helpers they call to read arguments from the Lua stack (checkSelf, checkType,
// checkEnum, checkParams, matchType, extractFunction ...), push results (pushValue, pushEnum) and
// register a type (getTypeTable, addMember, createTypeMetatable, getEnumTable). Written from the
// bindings' calls over the real Lua 5.1 API (LuaDLL).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LuaInterface;

namespace SLua
{
    public class LuaObject
    {
        /// <summary>
        /// The Lua API under the name the bindings use, so that those naming it with only
        /// `using SLua;` find it as well as those that use LuaInterface.
        /// </summary>
        protected class LuaDLL : LuaInterface.LuaDLL { }

        // ---- registering a type ----

        /// <summary>Begins the type registered under the global (dotted) name; its static table is pushed.</summary>
        public static void getTypeTable(IntPtr l, string name)
        {
            LuaState.get(l).builder = new LuaState.TypeBuilder { name = name };
            LuaState.pushPathTable(l, name);
        }

        /// <summary>Pushes the global (dotted) table an enum's values go in; the caller pops it.</summary>
        public static void getEnumTable(IntPtr l, string name)
        {
            LuaState.pushPathTable(l, name);
        }

        /// <summary>A method of the type begun; a name ending in _s is a static function (the suffix dropped).</summary>
        public static void addMember(IntPtr l, LuaCSFunction func)
        {
            LuaState.TypeBuilder b = currentBuilder(l);
            string name = func.Method.Name;
            if (name.EndsWith("_s", StringComparison.Ordinal))
                b.staticMethods.Add(new KeyValuePair<string, LuaCSFunction>(name.Substring(0, name.Length - 2), func));
            else
                b.methods.Add(new KeyValuePair<string, LuaCSFunction>(name, func));
        }

        /// <summary>A property of the type begun (of its instances when instance is true, else static).</summary>
        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
        {
            currentBuilder(l).properties.Add(Tuple.Create(name, get, set, instance));
        }

        /// <summary>A named value in the table on the stack top (an enum's table).</summary>
        public static void addMember(IntPtr l, int v, string name)
        {
            LuaDLL.lua_pushstring(l, name);
            LuaDLL.lua_pushnumber(l, v);
            LuaDLL.lua_rawset(l, -3);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        /// <summary>Completes the type begun: its instances find the members added, then the parent type's.</summary>
        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            LuaState.get(l).completeType(l, con, self, parent);
        }

        static LuaState.TypeBuilder currentBuilder(IntPtr l)
        {
            LuaState.TypeBuilder b = LuaState.get(l).builder;
            if (b == null) throw new LuaException("addMember without getTypeTable");
            return b;
        }

        // ---- pushing values ----

        public static void pushValue(IntPtr l, bool o) { LuaDLL.lua_pushboolean(l, o); }
        public static void pushValue(IntPtr l, int o) { LuaDLL.lua_pushnumber(l, o); }
        public static void pushValue(IntPtr l, uint o) { LuaDLL.lua_pushnumber(l, o); }
        public static void pushValue(IntPtr l, long o) { LuaDLL.lua_pushnumber(l, o); }
        public static void pushValue(IntPtr l, ulong o) { LuaDLL.lua_pushnumber(l, o); }
        public static void pushValue(IntPtr l, short o) { LuaDLL.lua_pushnumber(l, o); }
        public static void pushValue(IntPtr l, ushort o) { LuaDLL.lua_pushnumber(l, o); }
        public static void pushValue(IntPtr l, byte o) { LuaDLL.lua_pushnumber(l, o); }
        public static void pushValue(IntPtr l, sbyte o) { LuaDLL.lua_pushnumber(l, o); }
        public static void pushValue(IntPtr l, char o) { LuaDLL.lua_pushnumber(l, o); }
        public static void pushValue(IntPtr l, float o) { LuaDLL.lua_pushnumber(l, o); }
        public static void pushValue(IntPtr l, double o) { LuaDLL.lua_pushnumber(l, o); }
        public static void pushValue(IntPtr l, string o) { LuaDLL.lua_pushstring(l, o); }
        public static void pushValue(IntPtr l, LuaCSFunction f) { pushVar(l, f); }
        public static void pushValue(IntPtr l, LuaVar v) { pushVar(l, v); }
        public static void pushValue(IntPtr l, object o) { pushVar(l, o); }
        /// <summary>An engine object: a destroyed one is nil, as Unity's == null sees it.</summary>
        public static void pushValue(IntPtr l, UnityEngine.Object o)
        {
            if (o == null) LuaDLL.lua_pushnil(l);
            else pushVar(l, o);
        }

        public static void pushEnum(IntPtr l, int e) { LuaDLL.lua_pushnumber(l, e); }

        /// <summary>Pushes any C# value: nil, a boolean, number or string, a Lua value, or the object as userdata.</summary>
        public static void pushVar(IntPtr l, object o)
        {
            if (o == null) { LuaDLL.lua_pushnil(l); return; }
            switch (o)
            {
                case bool b: LuaDLL.lua_pushboolean(l, b); return;
                case string s: LuaDLL.lua_pushstring(l, s); return;
                case LuaVar v: v.push(l); return;
                case LuaCSFunction f: LuaState.pushcsfunction(l, f); return;
                case char c: LuaDLL.lua_pushnumber(l, c); return;
                case Enum e: LuaDLL.lua_pushnumber(l, Convert.ToDouble(e)); return;
            }
            if (o.GetType().IsPrimitive && !(o is IntPtr) && !(o is UIntPtr) || o is decimal)
            {
                LuaDLL.lua_pushnumber(l, Convert.ToDouble(o));
                return;
            }
            LuaState.get(l).pushObject(l, o);
        }

        // ---- reading values ----

        /// <summary>The object a method or property is called on (argument 1).</summary>
        public static object checkSelf(IntPtr l)
        {
            object o;
            if (LuaState.get(l).tryGetObject(l, 1, out o) && o != null) return o;
            throw new Exception("arg 1 expect self, but get " + (LuaDLL.lua_isnoneornil(l, 1) ? "null" : typeName(l, 1)));
        }

        /// <summary>Stores a changed struct back into the userdata it was read from (argument 1).</summary>
        public static void setBack(IntPtr l, object o)
        {
            LuaState.get(l).replaceObject(l, 1, o);
        }

        /// <summary>The C# object of the userdata at p, or null.</summary>
        public static object checkObj(IntPtr l, int p)
        {
            object o;
            LuaState.get(l).tryGetObject(l, p, out o);
            return o;
        }

        /// <summary>Any Lua value as C#: null, bool, double, string, LuaTable, LuaFunction or the object.</summary>
        public static object checkVar(IntPtr l, int p)
        {
            switch ((LuaTypes)LuaDLL.lua_type(l, p))
            {
                case LuaTypes.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(l, p) != 0;
                case LuaTypes.LUA_TNUMBER: return LuaDLL.lua_tonumber(l, p);
                case LuaTypes.LUA_TSTRING: return LuaDLL.lua_tostring(l, p);
                case LuaTypes.LUA_TTABLE: return new LuaTable(l, refValue(l, p));
                case LuaTypes.LUA_TFUNCTION: return new LuaFunction(l, refValue(l, p));
                case LuaTypes.LUA_TUSERDATA: return checkObj(l, p);
                case LuaTypes.LUA_TLIGHTUSERDATA: return LuaDLL.lua_touserdata(l, p);
                default: return null;
            }
        }

        public static bool checkType(IntPtr l, int p, out int v) { v = (int)checkNumber(l, p, typeof(int)); return true; }
        public static bool checkType(IntPtr l, int p, out float v) { v = (float)checkNumber(l, p, typeof(float)); return true; }
        public static bool checkType(IntPtr l, int p, out double v) { v = checkNumber(l, p, typeof(double)); return true; }
        public static bool checkType(IntPtr l, int p, out long v) { v = (long)checkNumber(l, p, typeof(long)); return true; }
        public static bool checkType(IntPtr l, int p, out string v) { v = (string)convert(l, p, typeof(string)); return true; }
        public static bool checkType(IntPtr l, int p, out bool v) { v = (bool)convert(l, p, typeof(bool)); return true; }

        /// <summary>The value at p as T; a value that can't be one throws.</summary>
        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)convert(l, p, typeof(T));
            return true;
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T o) where T : struct
        {
            o = (T)Enum.ToObject(typeof(T), (long)checkNumber(l, p, typeof(T)));
            return true;
        }

        /// <summary>Every argument from p on, as T.</summary>
        public static bool checkParams<T>(IntPtr l, int p, out T[] pars)
        {
            int top = LuaDLL.lua_gettop(l);
            pars = new T[Math.Max(0, top - p + 1)];
            for (int i = 0; i < pars.Length; i++) pars[i] = (T)convert(l, p + i, typeof(T));
            return true;
        }

        /// <summary>Whether the arguments from `from` to `total` are exactly the types t (overload choice).</summary>
        public static bool matchType(IntPtr l, int total, int from, params Type[] t)
        {
            if (total - from + 1 != t.Length) return false;
            for (int i = 0; i < t.Length; i++)
                if (!matchType(l, from + i, t[i])) return false;
            return true;
        }

        public static bool matchType(IntPtr l, int p, Type t)
        {
            Type u = Nullable.GetUnderlyingType(t);
            switch ((LuaTypes)LuaDLL.lua_type(l, p))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE: return !t.IsValueType || u != null;
                case LuaTypes.LUA_TBOOLEAN: return t == typeof(bool) || u == typeof(bool) || t == typeof(object);
                case LuaTypes.LUA_TNUMBER: return isNumeric(u ?? t) || t == typeof(object);
                case LuaTypes.LUA_TSTRING: return t == typeof(string) || t == typeof(object);
                case LuaTypes.LUA_TTABLE: return t == typeof(LuaTable) || t.IsArray || isList(t) || t == typeof(object);
                case LuaTypes.LUA_TFUNCTION: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t) || t == typeof(object);
                case LuaTypes.LUA_TUSERDATA:
                    object o = checkObj(l, p);
                    return o != null && (u ?? t).IsInstanceOfType(o);
                default: return t == typeof(object);
            }
        }

        /// <summary>
        /// Reads the function argument at p for a delegate: pushes the LuaDelegate of a function
        /// (the same one each time for one function) and returns 0; for a table {"+=", f} or
        /// {"-=", f} pushes f's LuaDelegate and returns 1 or 2. Nil and userdata push nothing.
        /// </summary>
        public static int extractFunction(IntPtr l, int p)
        {
            switch ((LuaTypes)LuaDLL.lua_type(l, p))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE:
                case LuaTypes.LUA_TUSERDATA:
                    return 0;
                case LuaTypes.LUA_TFUNCTION:
                    pushVar(l, LuaDelegate.of(l, p));
                    return 0;
                case LuaTypes.LUA_TTABLE:
                    LuaDLL.lua_rawgeti(l, p, 1);
                    string op = LuaDLL.lua_tostring(l, -1);
                    LuaDLL.lua_rawgeti(l, p, 2);
                    int ret = op == "+=" ? 1 : op == "-=" ? 2 : -1;
                    if (ret < 0 || !LuaDLL.lua_isfunction(l, -1))
                        throw new Exception("arg " + p + " expect a function, or {\"+=\"|\"-=\", function}");
                    LuaDelegate ld = LuaDelegate.of(l, -1);
                    LuaDLL.lua_pop(l, 2);
                    pushVar(l, ld);
                    return ret;
                default:
                    throw new Exception("arg " + p + " expect function, but get " + typeName(l, p));
            }
        }

        /// <summary>Pushes the error handler for a protected call and returns its stack index.</summary>
        public static int pushTry(IntPtr l)
        {
            LuaState s = LuaState.get(l);
            s.releaseRefs();
            s.pushTraceback(l);
            return LuaDLL.lua_gettop(l);
        }

        // ---- conversions ----

        internal static int refValue(IntPtr l, int p)
        {
            LuaDLL.lua_pushvalue(l, p);
            return LuaDLL.luaL_ref(l, LuaInterface.LuaDLL.LUA_REGISTRYINDEX);
        }

        internal static string typeName(IntPtr l, int p)
        {
            LuaTypes t = (LuaTypes)LuaDLL.lua_type(l, p);
            if (t == LuaTypes.LUA_TUSERDATA)
            {
                object o = checkObj(l, p);
                if (o != null) return o.GetType().Name;
            }
            return t == LuaTypes.LUA_TNONE ? "no value" : t.ToString().Substring(5).ToLowerInvariant();
        }

        static bool isNumeric(Type t)
        {
            return t.IsEnum || t == typeof(int) || t == typeof(float) || t == typeof(double) || t == typeof(long)
                || t == typeof(short) || t == typeof(byte) || t == typeof(uint) || t == typeof(ulong)
                || t == typeof(ushort) || t == typeof(sbyte) || t == typeof(char) || t == typeof(decimal);
        }

        static bool isList(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);
        }

        static Exception badArg(IntPtr l, int p, Type t)
        {
            return new Exception("arg " + p + " expect " + t.Name + ", but get " + typeName(l, p));
        }

        static double checkNumber(IntPtr l, int p, Type t)
        {
            if (LuaDLL.lua_type(l, p) != (int)LuaTypes.LUA_TNUMBER && LuaDLL.lua_isnumber(l, p) == 0) throw badArg(l, p, t);
            return LuaDLL.lua_tonumber(l, p);
        }

        /// <summary>The value at p as an instance of t.</summary>
        internal static object convert(IntPtr l, int p, Type t)
        {
            LuaTypes lt = (LuaTypes)LuaDLL.lua_type(l, p);
            if (t == typeof(object)) return checkVar(l, p);
            Type u = Nullable.GetUnderlyingType(t);
            if (lt == LuaTypes.LUA_TNIL || lt == LuaTypes.LUA_TNONE)
            {
                if (t == typeof(bool)) return false;
                if (!t.IsValueType || u != null) return null;
                throw badArg(l, p, t);
            }
            if (u != null) t = u;
            if (isNumeric(t) && lt != LuaTypes.LUA_TUSERDATA)
            {
                double d = checkNumber(l, p, t);
                if (t.IsEnum) return Enum.ToObject(t, (long)d);
                if (t == typeof(double)) return d;
                if (t == typeof(float)) return (float)d;
                if (t == typeof(decimal)) return (decimal)d;
                if (t == typeof(ulong)) return (ulong)d;
                return Convert.ChangeType((long)d, t);
            }
            switch (lt)
            {
                case LuaTypes.LUA_TBOOLEAN:
                    if (t == typeof(bool)) return LuaDLL.lua_toboolean(l, p) != 0;
                    break;
                case LuaTypes.LUA_TNUMBER:
                case LuaTypes.LUA_TSTRING:
                    if (t == typeof(string))
                    {
                        // a copy, so that a number at p stays a number
                        LuaDLL.lua_pushvalue(l, p);
                        string str = LuaDLL.lua_tostring(l, -1);
                        LuaDLL.lua_pop(l, 1);
                        return str;
                    }
                    break;
                case LuaTypes.LUA_TTABLE:
                    if (t == typeof(LuaTable)) return new LuaTable(l, refValue(l, p));
                    if (t.IsArray) return tableToArray(l, p, t.GetElementType());
                    if (isList(t))
                    {
                        Type e = t.GetGenericArguments()[0];
                        IList list = (IList)Activator.CreateInstance(t);
                        foreach (object o in tableToArray(l, p, e)) list.Add(o);
                        return list;
                    }
                    break;
                case LuaTypes.LUA_TFUNCTION:
                    if (t == typeof(LuaDelegate)) return LuaDelegate.of(l, p);
                    if (t == typeof(LuaFunction)) return new LuaFunction(l, refValue(l, p));
                    if (typeof(Delegate).IsAssignableFrom(t)) return LuaDelegate.of(l, p).delegateOf(t);
                    break;
                case LuaTypes.LUA_TUSERDATA:
                    object obj = checkObj(l, p);
                    if (obj != null && t.IsInstanceOfType(obj)) return obj;
                    break;
            }
            throw badArg(l, p, t);
        }

        static Array tableToArray(IntPtr l, int p, Type e)
        {
            int n = (int)LuaDLL.lua_objlen(l, p);
            Array a = Array.CreateInstance(e, n);
            int table = p < 0 ? LuaDLL.lua_gettop(l) + p + 1 : p;
            for (int i = 0; i < n; i++)
            {
                LuaDLL.lua_rawgeti(l, table, i + 1);
                try { a.SetValue(convert(l, -1, e), i); }
                finally { LuaDLL.lua_pop(l, 1); }
            }
            return a;
        }

        // ---- metamethods of the userdata ----

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        internal static int gcObject(IntPtr l)
        {
            LuaState.get(l).releaseObject(LuaDLL.lua_touserdata(l, 1));
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        internal static int tostringObject(IntPtr l)
        {
            object o = checkObj(l, 1);
            LuaDLL.lua_pushstring(l, o == null ? "null" : o.ToString());
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        internal static int eqObject(IntPtr l)
        {
            LuaDLL.lua_pushboolean(l, Equals(checkObj(l, 1), checkObj(l, 2)));
            return 1;
        }

        /// <summary>An object of an unbound type: list[i] and dict[key], Count/Length; other members are missing.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        internal static int indexObject(IntPtr l)
        {
            object o = checkSelf(l);
            if (LuaDLL.lua_type(l, 2) == (int)LuaTypes.LUA_TNUMBER && o is IList list)
            {
                pushVar(l, list[(int)LuaDLL.lua_tonumber(l, 2)]);
                return 1;
            }
            if (o is IDictionary dict)
            {
                pushVar(l, dict[convert(l, 2, dictKeyType(dict))]);
                return 1;
            }
            string name = LuaDLL.lua_tostring(l, 2);
            if ((name == "Count" || name == "Length") && o is ICollection c)
            {
                pushValue(l, c.Count);
                return 1;
            }
            throw new Exception(o.GetType().Name + " has no member " + name);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        internal static int newindexObject(IntPtr l)
        {
            object o = checkSelf(l);
            if (LuaDLL.lua_type(l, 2) == (int)LuaTypes.LUA_TNUMBER && o is IList list)
            {
                Type e = o.GetType().IsArray ? o.GetType().GetElementType() : listElementType(o.GetType());
                list[(int)LuaDLL.lua_tonumber(l, 2)] = convert(l, 3, e);
                return 0;
            }
            if (o is IDictionary dict)
            {
                Type[] kv = dict.GetType().IsGenericType ? dict.GetType().GetGenericArguments() : new[] { typeof(object), typeof(object) };
                dict[convert(l, 2, kv[0])] = convert(l, 3, kv[1]);
                return 0;
            }
            throw new Exception(o.GetType().Name + " has no member " + LuaDLL.lua_tostring(l, 2));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        internal static int lenObject(IntPtr l)
        {
            ICollection c = checkSelf(l) as ICollection;
            pushValue(l, c == null ? 0 : c.Count);
            return 1;
        }

        static Type dictKeyType(IDictionary d)
        {
            return d.GetType().IsGenericType ? d.GetType().GetGenericArguments()[0] : typeof(object);
        }

        static Type listElementType(Type t)
        {
            Type g = t.GetInterfaces().Concat(new[] { t })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
            return g == null ? typeof(object) : g.GetGenericArguments()[0];
        }
    }
}
