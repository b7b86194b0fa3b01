// Stand-in for UnityEngine.AndroidJavaClass / AndroidJavaObject (Unity engine, see README). There is
// no Java here: a Java class "a.b.C" is the C# class of the same full name found over the loaded
// assemblies (the native SDK's stand-in is such a class), and calls go to its methods of the same
// name and argument count (static for CallStatic, on an instance for Call). With no such class,
// construction throws, as on a player that is not Android.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        const BindingFlags Static = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal readonly Type m_Class;
        readonly object m_Instance;

        public AndroidJavaObject(string className, params object[] args)
        {
            m_Class = FindClass(className);
            m_Instance = Activator.CreateInstance(m_Class, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, args ?? new object[0], null);
        }

        internal AndroidJavaObject(Type type) { m_Class = type; }

        internal static Type FindClass(string className)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(className, false);
                if (t != null) return t;
            }
            throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className + " (no Android runtime on this player)");
        }

        static object Invoke(Type type, object target, BindingFlags flags, string methodName, object[] args)
        {
            args = args ?? new object[0];
            foreach (MethodInfo m in type.GetMethods(flags))
            {
                if (m.Name != methodName || m.GetParameters().Length != args.Length) continue;
                ParameterInfo[] ps = m.GetParameters();
                object[] converted = new object[args.Length];
                for (int i = 0; i < args.Length; i++)
                    converted[i] = args[i] == null || ps[i].ParameterType.IsInstanceOfType(args[i])
                        ? args[i] : Convert.ChangeType(args[i], ps[i].ParameterType);
                return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, converted, null);
            }
            throw new AndroidJavaException("java.lang.NoSuchMethodError: " + type.FullName + "." + methodName + " with " + args.Length + " argument(s)");
        }

        static T Cast<T>(object value)
        {
            if (value == null || value is T) return (T)value;
            return (T)Convert.ChangeType(value, typeof(T));
        }

        public void Call(string methodName, params object[] args) { Invoke(m_Class, m_Instance, Instance, methodName, args); }
        public T Call<T>(string methodName, params object[] args) { return Cast<T>(Invoke(m_Class, m_Instance, Instance, methodName, args)); }
        public void CallStatic(string methodName, params object[] args) { Invoke(m_Class, null, Static, methodName, args); }
        public T CallStatic<T>(string methodName, params object[] args) { return Cast<T>(Invoke(m_Class, null, Static, methodName, args)); }

        public T GetStatic<T>(string fieldName)
        {
            FieldInfo f = m_Class.GetField(fieldName, Static);
            if (f != null) return Cast<T>(f.GetValue(null));
            PropertyInfo p = m_Class.GetProperty(fieldName, Static);
            if (p != null) return Cast<T>(p.GetValue(null));
            throw new AndroidJavaException("java.lang.NoSuchFieldError: " + m_Class.FullName + "." + fieldName);
        }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(FindClass(className)) { }
    }

    public sealed class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }
}
