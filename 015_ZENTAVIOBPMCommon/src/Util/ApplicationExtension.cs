/*
 * Reports the version of the assembly that declares the direct subclass of HttpApplication in the
 * Global.asax type chain, returning "noversion" when the Global.asax type is not an
 * HttpApplication and "error" on any exception.
 */
using System;
using System.Web;
using System.Web.Compilation;

namespace ZENTAVIO.BPM.Common.Util
{
    public static class ApplicationExtension
    {
        public static string GetVersion(this HttpApplicationState application)
        {
            try
            {
                Type baseType = typeof(HttpApplication);

                Type globalType = BuildManager.GetGlobalAsaxType();

                if (baseType.IsAssignableFrom(globalType))
                {
                    while (globalType.BaseType != baseType) globalType = globalType.BaseType;

                    return globalType.Assembly.GetName().Version.ToString();
                }

                return "noversion";
            }
            catch (Exception)
            {
                return "error";
            }
        }
    }
}
