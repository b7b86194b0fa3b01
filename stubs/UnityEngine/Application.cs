// Stand-in for UnityEngine.Application (Unity engine, see README). Folders come from settings
// (environment variables): CIVIL_STREAMING (streamingAssetsPath, default "StreamingAssets"),
// CIVIL_DATA (persistentDataPath, default "PersistentData", created when asked for), each under
// AppContext.BaseDirectory when not set. The player is a desktop one (LinuxPlayer), on a local
// network. Quit stops the EngineLoop after OnApplicationQuit; OpenURL only logs.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;

        static string Setting(string name, string folder)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return Path.GetFullPath(string.IsNullOrEmpty(v) ? Path.Combine(AppContext.BaseDirectory, folder) : v);
        }

        public static string streamingAssetsPath { get { return Setting("CIVIL_STREAMING", "StreamingAssets"); } }

        public static string persistentDataPath
        {
            get
            {
                string path = Setting("CIVIL_DATA", "PersistentData");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string temporaryCachePath
        {
            get
            {
                string path = Path.Combine(Path.GetTempPath(), "Civil");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string dataPath { get { return Path.GetFullPath(AppContext.BaseDirectory).TrimEnd('/', '\\'); } }

        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static bool isMobilePlatform { get { return false; } }
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return true; } }
        public static bool isFocused { get { return true; } }
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static string version { get { return "1.0"; } }
        public static string unityVersion { get { return "5.6.0"; } }
        public static string productName { get { return "Civil"; } }
        public static string identifier { get { return "civil"; } }
        public static string bundleIdentifier { get { return identifier; } }
        /// <summary>
        /// The language is fixed here, while Unity reports the language of the operating system.
        /// </summary>
        public static SystemLanguage systemLanguage { get { return SystemLanguage.ChineseSimplified; } }
        /// <summary>
        /// Always reports a local network, unlike Unity, which reports the device's actual
        /// connection, including NotReachable.
        /// </summary>
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        public static string loadedLevelName { get { return SceneManagement.SceneManager.GetActiveScene().name; } }
        public static int loadedLevel { get { return SceneManagement.SceneManager.GetActiveScene().buildIndex; } }

        public static void LoadLevel(string name) { SceneManagement.SceneManager.LoadScene(name); }
        public static void LoadLevel(int index) { SceneManagement.SceneManager.LoadScene(index); }

        public static void Quit() { EngineLoop.RequestQuit(); }

        /// <summary>
        /// Only writes the address to the log, whereas Unity opens it in the system's browser or
        /// handler.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            logMessageReceivedThreaded?.Invoke(condition, stackTrace, type);
            LogCallback handler = logMessageReceived;
            if (handler == null) return;
            try { handler(condition, stackTrace, type); }
            catch (Exception e) { Console.Error.WriteLine("[Exception] in logMessageReceived: " + e); }
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
        Faroese, Finnish, French, German, Greek, Hebrew, Icelandic = 19, Indonesian, Italian, Japanese, Korean, Latvian,
        Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish,
        Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown
    }
}
