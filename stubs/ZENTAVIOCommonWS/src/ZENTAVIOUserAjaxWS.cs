// Stand-in for the ZENTAVIOUserAjaxWS script service of ZENTAVIOCommonWS: GetUserList answers the user
// picker's browser script (016 js/ZENTAVIOUserSelector.js) with the users whose name starts with the
// typed text, through 015's UserBL.SearchUsers.
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Services;
using System.Web.Services;
using ZENTAVIO.BPM.Common.CUDB;
using ZENTAVIO.BPM.UserControls;

namespace ZENTAVIOCommonWS
{
    [WebService(Namespace = "http://tempuri.org/")]
    [ScriptService]
    public class ZENTAVIOUserAjaxWS : WebService
    {
        [WebMethod]
        public List<SimpleZentavioUser> GetUserList(string prefixText, int count)
        {
            return UserBL.GetUserBL().SearchUsers(prefixText)
                .Take(count)
                .Select(u => new SimpleZentavioUser { FullName = u.FullName, UserId = u.UserId })
                .ToList();
        }
    }
}
