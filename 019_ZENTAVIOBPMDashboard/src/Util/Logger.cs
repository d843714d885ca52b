/*
 * Appends timestamped lines to the log file named in the utility configuration section. A message
 * is written only when logging is enabled and its level number is not above the configured level.
 * Writes are serialised by one static lock. A file over 200000 bytes is renamed with a time-stamp
 * suffix before the next write. Exceptions raised while writing are caught and discarded.
 */
using System;
using System.IO;
using System.Web;

namespace ZENTAVIO.BPM.Dashboard.Util
{
    public class Logger
    {
        public enum LogLevel
        {
            /// <summary>
            /// Lower numbers are more severe. With a configured level of 2, only Error and Warning
            /// are written.
            /// </summary>
            Error = 1,
            Warning,
            Info,
            Debug
        }

        /// <summary>
        /// One lock for the whole process, so concurrent requests never append to the file or
        /// rotate it at the same time.
        /// </summary>
        private static object _lock = new object();

        public static void WriteLog(string strText, LogLevel logLevel)
        {
            if (!Config.UtilSettings.loggerSettings.Enabled)
                return;

            if ((int)logLevel > Config.UtilSettings.loggerSettings.LogLevel)
                return;

            try
            {
                try
                {
                    string userName = "none";
                    // Outside a request, or without an identity, the user column shows "none".
                    if (HttpContext.Current != null && HttpContext.Current.User != null && HttpContext.Current.User.Identity != null)
                        userName = HttpContext.Current.User.Identity.Name;

                    string logText = string.Format("{0:dd.MM.yyyy HH:mm:ss} | {1} | {2}: {3}",
                         DateTime.Now, userName, logLevel, strText);

                    //Write log file
                    lock (_lock)
                    {
                        try
                        {
                            try
                            {
                                string path = Config.UtilSettings.loggerSettings.LogFile;
                                FileInfo t = new FileInfo(path);
                                if (t.Exists && t.Length > 200000) //Max file size 200 kB
                                {
                                    // The old file keeps a name like "<path>_20240101_120000", and
                                    // a new FileInfo points back at the original path, which is
                                    // now empty.
                                    t.MoveTo(path + string.Format("_{0:yyyyMMdd_HHmmss}", DateTime.Now));
                                    t = new FileInfo(path);
                                }
                                using (StreamWriter txtwriter = t.AppendText())
                                {
                                    txtwriter.WriteLine(logText);
                                    txtwriter.Close();
                                }
                            }
                            catch (Exception) { }
                        }
                        finally { }
                    }
                }
                catch { }
            }
            finally { }
        }
    }
}
