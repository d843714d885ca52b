/*
 * Appends timestamped lines to the log file named in the ZENTAVIOUtilSettings logger settings and
 * mails Error entries to the configured address. WriteLog does nothing when the section is
 * missing, logging is disabled, or the level number exceeds the configured LogLevel; with LogLevel
 * 2, Error and Warning are written and Info and Debug dropped. File access is serialized on a
 * static lock, and failures inside the write and mail steps are swallowed.
 */
using System;
using System.IO;
using System.Text;

using System.Net.Mail;
using System.Web;
using Zentavio.Ba.Bpm.ClientProxy;

namespace ZENTAVIO.BPM.Common.Util
{
    public class Logger
    {
        /// <summary>
        /// Lower numbers are more severe; the configured LogLevel is the highest number still
        /// written.
        /// </summary>
        public enum LogLevel { Error = 1, Warning = 2, Info = 3, Debug = 4}

        private static object _lock = new object();
        
        public static void WriteLog(String strText, Logger.LogLevel logLevel)
        {
            // settings could be empty only during unit testing
            if (Config.UtilSettings == null)
                return;

            if (!Config.UtilSettings.loggerSettings.Enabled) return;

            // log entry not going to be written
            if ((int)logLevel > Config.UtilSettings.loggerSettings.LogLevel) return;

            try
            {
                //get the user
                String strUser = "none";
                // Outside a request there is no current HTTP context and the user stays "none".
                if (HttpContext.Current != null && HttpContext.Current.User != null && HttpContext.Current.User.Identity != null)
                    strUser = HttpContext.Current.User.Identity.Name;

                //define log mesasage
                String logMessage = String.Format("{0:dd.MM.yyyy HH:mm:ss} | {1} | {2}: {3}", DateTime.Now, strUser, logLevel, strText);

                lock (_lock)
                {
                    // A file error drops only this line, and an Error entry still goes on to be
                    // mailed.
                    try
                    {
                        String logFile = Config.UtilSettings.loggerSettings.LogFile;
                        FileInfo file = new FileInfo(logFile);                 

                        // Past 200,000 bytes the current file is renamed by appending "_" and the
                        // current time as yyyyMMddHHmm, and a new file is started under the
                        // original name.
                        if (file.Exists && file.Length > 200000)
                        {
                            file.MoveTo(logFile + String.Format("_{0:yyyyMMddHHmm}", DateTime.Now));
                            file = new FileInfo(logFile);
                        }

                        // AppendText creates the file when it does not exist.
                        using (StreamWriter sw = file.AppendText())
                        {
                            sw.WriteLine(logMessage);
                            sw.Close();
                        }

                    }
                    catch (Exception)
                    {

                    }
                }

                //send errors via mail
                if (logLevel == LogLevel.Error)
                {
                    // Sent outside the lock, so a slow mail call does not hold up other writers.
                    SendMail(logMessage);
                }
            }
            catch
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// An empty ErrorTo disables mailing; otherwise the message gets a footer naming the
        /// machine and the process's domain and user, and is sent through EmailManagerProxy with
        /// any failure ignored.
        /// </summary>
        protected static void SendMail(string message)
        {
            if (Config.UtilSettings.mailSettings.ErrorTo == "")
                return;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine();
                sb.AppendLine("___________________________________________________________________");
                sb.AppendLine("Machine: " + Environment.MachineName);
                sb.AppendFormat("User: {0}/{1}", Environment.UserDomainName, Environment.UserName);
                sb.AppendLine();
                sb.AppendLine("___________________________________________________________________");

                EmailManagerProxy manger = new EmailManagerProxy();
                manger.SendEmail(Config.UtilSettings.mailSettings.ErrorTo
                    , Config.UtilSettings.mailSettings.ErrorSubject
                    , message + sb);
            }
            catch { }
        }
    }
}
