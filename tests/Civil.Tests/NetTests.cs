using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Net.Package;
using Xunit;

namespace Civil.Tests
{
    public class NetTests
    {
        /// <summary>
        /// Every reply ProtocolFactory knows goes through Resolver, every request through its own
        /// Read: each value written comes back, under the packet's id.
        /// </summary>
        [Fact]
        public void EveryPacketReadsBackWhatItWrites()
        {
            List<string> faults = new List<string>();
            int replies = 0, requests = 0;
            foreach (Type t in typeof(ProtocolBase).Assembly.GetTypes().Where(IsPacket))
            {
                FieldInfo cmdKey = t.GetField("CmdKey", BindingFlags.Public | BindingFlags.Static);
                bool known = cmdKey != null && ProtocolFactory.CreateProtocol((int)cmdKey.GetValue(null))?.GetType() == t;
                bool request = t.Name.Contains("_CG_");
                if (!known && !request) continue;
                int seed = 1;
                ProtocolBase sent = (ProtocolBase)Fill(t, ref seed);
                try
                {
                    int id;
                    byte[] bytes = Resolver.Encode(sent, out id);
                    object back;
                    if (known)
                    {
                        replies++;
                        int key = (int)cmdKey.GetValue(null);
                        back = Resolver.Decode(bytes, out id);
                        if (id != key) faults.Add(t.Name + ": id " + id + " for " + key);
                    }
                    else
                    {
                        requests++;
                        ReadNetPacket rnp = new ReadNetPacket();
                        rnp.SetBuffer(bytes);
                        back = Activator.CreateInstance(t);
                        ((ProtocolBase)back).Read(rnp);
                    }
                    string diff = Diff(sent, back, t.Name);
                    if (diff != null) faults.Add(diff);
                }
                catch (Exception e)
                {
                    faults.Add(t.Name + ": " + e.GetType().Name + " " + e.Message);
                }
            }
            Assert.True(faults.Count == 0, replies + " replies, " + requests + " requests; faults:\n" + string.Join("\n", faults));
        }

        static bool IsPacket(Type t)
        {
            return typeof(ProtocolBase).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null;
        }

        static object Fill(Type t, ref int seed)
        {
            int n = seed++;
            if (t == typeof(byte)) return (byte)(n % 250 + 1);
            if (t == typeof(short)) return (short)(n % 30000 + 1);
            if (t == typeof(int)) return n * 1000 + 7;
            if (t == typeof(long)) return n * 10000000000L + 3;
            if (t == typeof(float)) return n + 0.5f;
            if (t == typeof(double)) return n + 0.25;
            if (t == typeof(string)) return "v" + n + "é";
            if (t.IsArray)
            {
                Array a = Array.CreateInstance(t.GetElementType(), 2);
                for (int i = 0; i < 2; i++) a.SetValue(Fill(t.GetElementType(), ref seed), i);
                return a;
            }
            object o = Activator.CreateInstance(t);
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.CanWrite && p.GetIndexParameters().Length == 0) p.SetValue(o, Fill(p.PropertyType, ref seed));
            }
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!f.IsInitOnly) f.SetValue(o, Fill(f.FieldType, ref seed));
            }
            return o;
        }

        static string Diff(object a, object b, string path)
        {
            if (a == null || b == null) return a == b ? null : path + ": " + a + " / " + b;
            Type t = a.GetType();
            if (t != b.GetType()) return path + ": type " + b.GetType().Name;
            if (t.IsPrimitive || t == typeof(string)) return a.Equals(b) ? null : path + ": " + a + " / " + b;
            if (t.IsArray)
            {
                Array x = (Array)a, y = (Array)b;
                if (x.Length != y.Length) return path + ": length " + x.Length + " / " + y.Length;
                for (int i = 0; i < x.Length; i++)
                {
                    string d = Diff(x.GetValue(i), y.GetValue(i), path + "[" + i + "]");
                    if (d != null) return d;
                }
                return null;
            }
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                string d = Diff(p.GetValue(a), p.GetValue(b), path + "." + p.Name);
                if (d != null) return d;
            }
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (f.IsInitOnly) continue;
                string d = Diff(f.GetValue(a), f.GetValue(b), path + "." + f.Name);
                if (d != null) return d;
            }
            return null;
        }
    }
}
