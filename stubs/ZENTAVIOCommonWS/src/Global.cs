// Application class of the ZENTAVIOCommonWS stand-in: reads 015's appSettings (USERWS_DUMMY,
// USERWS_DOMAIN) once at start, as the service's host must, and starts the TotalAgility engine
// stand-in from the seed beside the application (TotalAgilityEngine.seed.xml).
using System;
using System.Web;
using ZENTAVIO.BPM.Common.Util;

namespace ZENTAVIOCommonWS
{
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            Config.Init();
            TotalAgilityEngine.Engine.Load(Server.MapPath("~/TotalAgilityEngine.seed.xml"));
        }
    }
}
