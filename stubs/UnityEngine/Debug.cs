// Stand-in for UnityEngine.Debug (Unity engine, see README): writes the engine's log to stderr
// and raises Application.logMessageReceived as the engine does.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }

        static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.Error.WriteLine("[" + type + "] " + text);
            Application.RaiseLog(text, message is Exception e ? e.StackTrace ?? "" : "", type);
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }
}
