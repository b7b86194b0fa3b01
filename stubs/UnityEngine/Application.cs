// Stand-in for UnityEngine.Application (Unity engine, see README). The data folders come from
// settings: CIVIL_DATA (persistentDataPath) and CIVIL_STREAMING (streamingAssetsPath), each
// defaulting to a folder under the working directory.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;

        public static string persistentDataPath = Setting("CIVIL_DATA", "data");
        public static string streamingAssetsPath = Setting("CIVIL_STREAMING", "StreamingAssets");
        public static string dataPath = Directory.GetCurrentDirectory();
        public static bool runInBackground;
        public static bool isPlaying = true;

        static string Setting(string name, string folder)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return Path.GetFullPath(string.IsNullOrEmpty(v) ? folder : v);
        }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            LogCallback handler = logMessageReceived;
            if (handler != null) handler(condition, stackTrace, type);
        }
    }
}
