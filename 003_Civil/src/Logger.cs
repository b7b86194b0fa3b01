using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A named logger handed out by LoggerFactory. Messages are string.Format patterns; they go to the
/// engine's log and the last ones are kept for the on-screen LoggerView.
/// </summary>
public class Logger
{
    public static readonly Logger defaultLogger = new Logger("Default");

    private const int UIMessageCount = 30;
    private static readonly Queue<string> uiMessages = new Queue<string>();

    private readonly string name;

    public Logger(string name)
    {
        this.name = name;
    }

    public void Debug(string format, params object[] args)
    {
        UnityEngine.Debug.Log(Keep(format, args));
    }

    public void Error(string format, params object[] args)
    {
        UnityEngine.Debug.LogError(Keep(format, args));
    }

    public static void Log(string format, params object[] args)
    {
        defaultLogger.Debug(format, args);
    }

    public static void LogWarning(string message)
    {
        UnityEngine.Debug.LogWarning(defaultLogger.Keep(message, null));
    }

    /// <summary>
    /// The last messages, oldest first, one per line.
    /// </summary>
    public static string GetUIMessage()
    {
        lock (uiMessages)
        {
            return string.Join("\n", uiMessages.ToArray());
        }
    }

    private string Keep(string format, object[] args)
    {
        string message = "[" + name + "] " + (args == null || args.Length == 0 ? format : string.Format(format, args));
        lock (uiMessages)
        {
            uiMessages.Enqueue(message);
            if (uiMessages.Count > UIMessageCount)
            {
                uiMessages.Dequeue();
            }
        }
        return message;
    }
}
