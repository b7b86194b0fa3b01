using System.IO;
using UnityEngine;

/// <summary>
/// Keeps the engine's log in the file log.txt under the persistent data folder, from the moment
/// it is made on, so that the chat's @uploadlog command can send it.
/// </summary>
public class LoggerReport : SingletonMono<LoggerReport>
{
    private string logFile;

    public override void Initialize()
    {
        logFile = Path.Combine(Application.persistentDataPath, "log.txt");
        Application.logMessageReceived += OnLog;
    }

    public override void Destroy()
    {
        Application.logMessageReceived -= OnLog;
    }

    private void OnLog(string condition, string stackTrace, LogType type)
    {
        try
        {
            File.AppendAllText(logFile, type + " " + condition + "\n");
        }
        catch (IOException)
        {
            // The file is busy: this line is not kept.
        }
    }

    /// <summary>
    /// The log file's text; empty when there is none yet or it can't be read now.
    /// </summary>
    public string GetLogFileContent()
    {
        try
        {
            return File.Exists(logFile) ? File.ReadAllText(logFile) : string.Empty;
        }
        catch (IOException)
        {
            return string.Empty;
        }
    }
}
