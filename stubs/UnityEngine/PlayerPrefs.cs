// Stand-in for UnityEngine.PlayerPrefs (Unity engine, see README): string/int/float preferences kept
// in the file PlayerPrefs.txt under Application.persistentDataPath, one "type<TAB>key<TAB>value"
// line each (tab, newline and backslash escaped), written on every change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly object s_Lock = new object();
        static Dictionary<string, object> s_Values;
        static string s_File;

        static Dictionary<string, object> Values
        {
            get
            {
                string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
                if (s_Values != null && file == s_File) return s_Values;
                s_File = file;
                s_Values = new Dictionary<string, object>();
                if (File.Exists(file))
                    foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                    {
                        string[] parts = line.Split('\t');
                        if (parts.Length != 3) continue;
                        string key = Unescape(parts[1]), value = Unescape(parts[2]);
                        if (parts[0] == "i" && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) s_Values[key] = i;
                        else if (parts[0] == "f" && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) s_Values[key] = f;
                        else if (parts[0] == "s") s_Values[key] = value;
                    }
                return s_Values;
            }
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }

        static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char escaped = s[++i];
                    sb.Append(escaped == 't' ? '\t' : escaped == 'n' ? '\n' : escaped == 'r' ? '\r' : escaped);
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        static void Set(string key, object value)
        {
            lock (s_Lock)
            {
                Values[key] = value;
                // Every change rewrites the whole file at once; Unity keeps changes in memory
                // until Save is called or the application quits.
                Save();
            }
        }

        static T Get<T>(string key, T defaultValue)
        {
            lock (s_Lock)
            {
                return Values.TryGetValue(key, out object v) && v is T t ? t : defaultValue;
            }
        }

        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static string GetString(string key) { return Get(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static int GetInt(string key) { return Get(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static float GetFloat(string key) { return Get(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }

        public static bool HasKey(string key)
        {
            lock (s_Lock) return Values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            lock (s_Lock)
            {
                if (Values.Remove(key)) Save();
            }
        }

        public static void DeleteAll()
        {
            lock (s_Lock)
            {
                Values.Clear();
                Save();
            }
        }

        public static void Save()
        {
            lock (s_Lock)
            {
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, object> kv in Values)
                {
                    string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                    string value = Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                    sb.Append(type).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(value)).Append('\n');
                }
                File.WriteAllText(s_File, sb.ToString(), new UTF8Encoding(false));
            }
        }
    }
}
