/*
 * Hooks ASP.NET application events: startup initializes configuration and writes a startup log
 * entry, and the error handler logs the last server error at a level chosen by its type; the end
 * and session hooks do nothing.
 */
using System;
using ZENTAVIO.BPM.Dashboard.Util;
using static ZENTAVIO.BPM.Dashboard.WebHelper.SessionManager;
// ReSharper disable All

namespace BPMDashboard
{
    public class Global : System.Web.HttpApplication
    {
        void Application_Start(object sender, EventArgs e)
        {
            Config.Init();
            Logger.WriteLog("*** Application_Start ******", Logger.LogLevel.Info);
        }

        void Application_End(object sender, EventArgs e)
        {
        }

        void Application_Error(object sender, EventArgs e)
        {
            Exception root = Server.GetLastError();
            if (root is System.Web.HttpUnhandledException)
            {
                // HttpUnhandledException wraps the exception a page threw, so one level is
                // unwrapped; an AuthenticationException beneath it is logged as Warning, any other
                // cause as Error.
                if (root.InnerException != null) root = root.InnerException;
                if (root is AuthenticationException)
                    Logger.WriteLog(root.ToString(), Logger.LogLevel.Warning);
                else
                    Logger.WriteLog(root.ToString(), Logger.LogLevel.Error);
            }
            else if (root is System.Web.HttpRequestValidationException)
            {
                // Rejected request input is logged as Error; any other exception type falls
                // through to Warning.
                Logger.WriteLog(root.ToString(), Logger.LogLevel.Error);
            }
            else
                Logger.WriteLog(root.ToString(), Logger.LogLevel.Warning);
        }

        void Session_Start(object sender, EventArgs e)
        {
        }

        void Session_End(object sender, EventArgs e)
        {
        }
    }
}
