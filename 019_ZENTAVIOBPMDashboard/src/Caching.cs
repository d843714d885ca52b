/*
 * Exposes a SOAP web method that fills the dashboard cache through the business layer and reports
 * the outcome as text.
 */
using System.Web.Services;
using ZENTAVIO.BPM.Dashboard.BusinessLogic;
using ZENTAVIO.BPM.Dashboard.WebHelper;
using static ZENTAVIO.BPM.Dashboard.WebHelper.SessionManager;

namespace ZENTAVIO.BPM.Dashboard
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Caching : System.Web.Services.WebService
    {
        [WebMethod]
        public string CacheData()
        {
            DashboardBL dbBL = new DashboardBL(WebDashboardCache.GetCache());
            dbBL.CacheData();
            // Caching errors are collected rather than thrown; "OK" means none were recorded,
            // otherwise they are joined with "; " into the reply.
            if (dbBL.Exceptions.Count == 0) return "OK"; else return string.Join("; ",dbBL.Exceptions);
        }
    }
}
