// Stand-in for the game server: the game's own packet classes as the server uses them. Requests
// are found by the id their Write puts first (module*10000+cmd), replies through the game's
// ProtocolFactory; values from the state file are set on them by name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using Net.Package;

namespace GameServer
{
    public static class Packets
    {
        static readonly Type[] gameTypes = typeof(ProtocolBase).Assembly.GetTypes();
        static readonly Dictionary<int, Type> requests = FindRequests();

        /// <summary>
        /// The request classes, C(module)_CG_(NAME)_(cmd), by id.
        /// </summary>
        static Dictionary<int, Type> FindRequests()
        {
            Dictionary<int, Type> found = new Dictionary<int, Type>();
            Regex name = new Regex(@"^C(\d+)_CG_\w+_(\d+)$");
            foreach (Type t in gameTypes)
            {
                Match m = name.Match(t.Name);
                if (!m.Success || t.IsAbstract || !typeof(ProtocolBase).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null)
                {
                    continue;
                }
                int id = int.Parse(m.Groups[1].Value) * 10000 + int.Parse(m.Groups[2].Value);
                try
                {
                    id = Id(Write((ProtocolBase)Activator.CreateInstance(t)));
                }
                catch (Exception)
                {
                    // A Write that needs its arrays filled: the name gives the id.
                }
                found.TryAdd(id, t);
            }
            return found;
        }

        public static int Id(byte[] packet)
        {
            return BitConverter.ToInt16(packet, 0) * 10000 + BitConverter.ToInt16(packet, 2);
        }

        /// <summary>
        /// Decodes a request; null for an id no request class has.
        /// </summary>
        public static ProtocolBase ReadRequest(byte[] packet, out int id)
        {
            id = Id(packet);
            Type t;
            if (!requests.TryGetValue(id, out t))
            {
                return null;
            }
            ProtocolBase request = (ProtocolBase)Activator.CreateInstance(t);
            ReadNetPacket rnp = new ReadNetPacket();
            rnp.SetBuffer(packet);
            request.Read(rnp);
            return request;
        }

        public static byte[] Write(ProtocolBase packet)
        {
            WriteNetPacket wnp = new WriteNetPacket();
            packet.Write(wnp);
            return wnp.GetData();
        }

        /// <summary>
        /// A new packet of the game class with this simple name, or null.
        /// </summary>
        public static ProtocolBase Create(string className)
        {
            foreach (Type t in gameTypes)
            {
                if (t.Name == className && typeof(ProtocolBase).IsAssignableFrom(t))
                {
                    return (ProtocolBase)Activator.CreateInstance(t);
                }
            }
            return null;
        }

        /// <summary>
        /// Copies each value of from that to has under the same name and type.
        /// </summary>
        public static void CopySameNamed(object from, object to)
        {
            foreach (PropertyInfo p in from.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo q = to.GetType().GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance);
                if (p.CanRead && q != null && q.CanWrite && q.PropertyType == p.PropertyType && p.GetIndexParameters().Length == 0)
                {
                    q.SetValue(to, p.GetValue(from));
                }
            }
            foreach (FieldInfo f in from.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                FieldInfo g = to.GetType().GetField(f.Name, BindingFlags.Public | BindingFlags.Instance);
                if (g != null && g.FieldType == f.FieldType)
                {
                    g.SetValue(to, f.GetValue(from));
                }
            }
        }

        /// <summary>
        /// Sets the named members of target from a JSON object. Numbers and strings convert to the
        /// member's type, arrays to arrays, objects to new element objects; the string "$now" is
        /// the server's clock in ms since 1970, "$now+N" that clock N ms on ("$nows", "$nows-N": in
        /// seconds).
        /// </summary>
        public static void Apply(object target, JsonElement values)
        {
            foreach (JsonProperty v in values.EnumerateObject())
            {
                Type type = target.GetType();
                PropertyInfo p = type.GetProperty(v.Name, BindingFlags.Public | BindingFlags.Instance);
                FieldInfo f = type.GetField(v.Name, BindingFlags.Public | BindingFlags.Instance);
                if (p != null && p.CanWrite)
                {
                    p.SetValue(target, Convert(v.Value, p.PropertyType));
                }
                else if (f != null)
                {
                    f.SetValue(target, Convert(v.Value, f.FieldType));
                }
                else
                {
                    throw new ArgumentException(type.Name + " has no member " + v.Name);
                }
            }
        }

        public static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        static object Convert(JsonElement v, Type type)
        {
            if (type.IsArray)
            {
                Type e = type.GetElementType();
                Array a = Array.CreateInstance(e, v.GetArrayLength());
                int i = 0;
                foreach (JsonElement item in v.EnumerateArray())
                {
                    a.SetValue(Convert(item, e), i++);
                }
                return a;
            }
            if (v.ValueKind == JsonValueKind.Object)
            {
                object o = Activator.CreateInstance(type);
                Apply(o, v);
                return o;
            }
            if (type == typeof(string))
            {
                return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
            }
            if (v.ValueKind == JsonValueKind.String && v.GetString().StartsWith("$now"))
            {
                string offset = v.GetString().Substring(4);
                bool seconds = offset.StartsWith("s");
                offset = seconds ? offset.Substring(1) : offset;
                long now = seconds ? Now() / 1000 : Now();
                return System.Convert.ChangeType(now + (offset.Length > 0 ? long.Parse(offset, CultureInfo.InvariantCulture) : 0), type);
            }
            string text = v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
            if (type == typeof(bool))
            {
                return bool.Parse(text);
            }
            return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
