/*
 * Appends timestamped lines to the log file named in resources, under a process-wide lock so that
 * concurrent callers don't interleave their writes.
 */
using System;
using System.Configuration;
using System.IO;
using Object = System.Object;

namespace GalbeLix.Helpers
{
    internal class Logger
    {
        private static readonly string DefaultLogFile = Properties.Resources.txt_Log;
        private static readonly Object LockObject = new Object();
        private static readonly object _logMode = ConfigurationManager.AppSettings["LogMode"];
        public static void Log(LogMode mode, string message, DateTime dateTime)
        {
            lock (LockObject)
            {
                // Info messages are always written, and other modes only when the LogMode app
                // setting reads "Verbose".
                if (_logMode.ToString() == LogMode.Verbose.ToString() || mode == LogMode.Info)
                {
                    File.AppendAllText(DefaultLogFile, string.Format("{0} : {1}", dateTime, message) + Environment.NewLine);
                }
            }
        }
    }
}
