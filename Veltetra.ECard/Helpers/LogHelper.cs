/*
 * Appends timestamped lines, with milliseconds and a level tag, to ECard.log in the application's
 * base directory.
 */
using System;
using System.IO;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// 日志：写到程序目录下的 ECard.log
    /// </summary>
    public static class LogHelper
    {
        private static readonly object syncer = new object();

        public static string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ECard.log"); }
        }

        public static void LogError(Exception ex)
        {
            Write("ERROR", Convert.ToString(ex));
        }

        public static void LogInfo(string info)
        {
            Write("INFO", info);
        }

        private static void Write(string level, string text)
        {
            // Only IO and access errors are swallowed, so a locked or read-only log file does not
            // stop the program; other exceptions still propagate.
            try
            {
                // The lock keeps lines written by threads of this process from interleaving.
                lock (syncer)
                {
                    File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, level, text, Environment.NewLine));
                }
            }
            catch (IOException)
            {
                // 日志写不进去时不影响程序
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
