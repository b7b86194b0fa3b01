using System;
using System.Collections.Generic;

/// <summary>
/// Hands out one Logger per type, named after it.
/// </summary>
public class LoggerFactory : SingletonMono<LoggerFactory>
{
    private readonly Dictionary<Type, Logger> loggers = new Dictionary<Type, Logger>();

    public Logger GetLogger(Type type)
    {
        lock (loggers)
        {
            Logger logger;
            if (!loggers.TryGetValue(type, out logger))
            {
                logger = new Logger(type.Name);
                loggers[type] = logger;
            }
            return logger;
        }
    }
}
