/*
 * Static helpers for the current user, a debug level from the query string, and text formatting
 * for HTML output.
 */
using System.Web;

namespace ZENTAVIO.BPM.Dashboard.Util
{
    public class Helper
    {
        public static string CurrentUser
        {
            get
            {
                // A "user" query parameter is honoured only when appSettings Debug is exactly "1".
                // Otherwise the authenticated identity name is returned.
                if (!string.IsNullOrEmpty(HttpContext.Current.Request.QueryString["user"])
                       && !string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["Debug"])
                        && System.Configuration.ConfigurationManager.AppSettings["Debug"] == "1")
                    return HttpContext.Current.Request.QueryString["user"];
                else
                    return HttpContext.Current.User.Identity.Name;
            }
        }

        public static int DebugLevel
        {
            get
            {
                // A missing parameter gives null, which passes the check. TryParse then fails and
                // the result is 0, e.g. "?Debug=3" gives 3 and "?Debug=x" gives 0.
                string debugLvl = HttpContext.Current.Request.QueryString["Debug"];
                if (debugLvl != "")
                {
                    int lvl = 0;
                    if (int.TryParse(debugLvl, out lvl))
                        return lvl;
                }
                return 0;
            }
        }

        public static string GetStringBR(object text)
        {
            if (text is string)
            {
                // CRLF is replaced before LF. The reverse order would leave a stray "\r" before
                // each "<br/>".
                return ((string)text).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
            }
            return "";
        }

        /// <summary>
        /// The result is exactly the limit in length, e.g. "abcdefgh" with 5 gives "abc..". Null
        /// and short values come back unchanged.
        /// </summary>
        public static string TrimField(string value, int lenght)
        {
            if (value != null && value.Length > lenght)
            {
                return value.Substring(0, lenght - 2) + "..";
            }
            return value;
        }
    }
}
