/*
 * The program's log: each line gets the time and the level and is appended to MLC8000DA.log beside
 * the program. Every caller passes its level as a byte; the level names of the different parts of
 * the program are below, all on the one scale of LogLevels.
 */
using System;
using System.IO;

namespace MBLogger
{
    public class Logger
    {
        public enum LogPriority : byte { HIGH = LogLevels.logERROR }

        private static readonly object instanceLock = new object();
        private static Logger instance;
        private readonly object fileLock = new object();
        private readonly string logFilePath;

        private Logger(string logFilePath)
        {
            this.logFilePath = logFilePath;
        }

        public static Logger GetInstance()
        {
            lock (instanceLock)
            {
                if (instance == null)
                    instance = new Logger(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MLC8000DA.log"));
                return instance;
            }
        }

        public void AddToLogger(byte level, string message)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, LevelName(level), message, Environment.NewLine);
            lock (fileLock)
            {
                try
                {
                    File.AppendAllText(logFilePath, line);
                }
                catch (IOException)
                {
                    // A log line that can't be written is dropped; logging never stops the program.
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }

        private static string LevelName(byte level)
        {
            return Enum.IsDefined(typeof(LogLevels), level) ? ((LogLevels)level).ToString() : level.ToString();
        }
    }

    public enum LogLevels : byte { logERROR = 0, logWARNING = 1, logINFORMATION = 2, logVERBOSE = 3 }

    public enum LogLevel : byte { EnErrorLog = LogLevels.logERROR }

    public enum LOGGER_LEVELS : byte { ERROR = LogLevels.logERROR }

    public enum eLogLevel : byte { logERROR = LogLevels.logERROR }

    public enum eLogLevels : byte { logINFORMATION = LogLevels.logINFORMATION }

    public enum LogCategory : byte { Error_Recovery_Activities = LogLevels.logERROR }

    public static class LogType
    {
        public const byte LOG_NORMAL = (byte)LogLevels.logINFORMATION;
    }
}
