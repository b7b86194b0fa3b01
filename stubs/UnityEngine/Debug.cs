// Stand-in for UnityEngine.Debug (Unity engine, see README): writes the engine's log to stderr
// and raises Application.logMessageReceived as the engine does.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>
        /// Fixed at true here; Unity gives true only in the Editor and in development builds.
        /// </summary>
        public static bool isDebugBuild { get { return true; } }

        public static void Log(object message) { Write(LogType.Log, message, null); }
        /// <summary>
        /// The context argument is ignored here and in the other context overloads below; Unity
        /// links the message to that object in the Console.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, message, null); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args), null); }
        public static void LogWarning(object message) { Write(LogType.Warning, message, null); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message, null); }
        public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, string.Format(format, args), null); }
        public static void LogError(object message) { Write(LogType.Error, message, new StackTrace(1, true).ToString()); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message, new StackTrace(1, true).ToString()); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args), new StackTrace(1, true).ToString()); }
        public static void LogException(Exception exception) { LogException(exception, null); }

        public static void LogException(Exception exception, Object context)
        {
            Write(LogType.Exception, exception.GetType().FullName + ": " + exception.Message, exception.ToString());
        }

        public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed", new StackTrace(1, true).ToString()); }
        public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, message, new StackTrace(1, true).ToString()); }

        /// <summary>
        /// These do nothing here; Unity draws the lines in the Scene view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void Break() { }

        static readonly object s_Lock = new object();

        static void Write(LogType type, object message, string stackTrace)
        {
            string text = message == null ? "Null" : message.ToString();
            lock (s_Lock)
            {
                Console.Error.WriteLine("[" + type + "] " + text);
                if (type == LogType.Exception) Console.Error.WriteLine(stackTrace);
            }
            Application.RaiseLog(text, stackTrace ?? "", type);
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }
}
