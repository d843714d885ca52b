// Stand-in for the ZENTAVIOUsersWS SOAP service of ZENTAVIOCommonWS: each web method hands the call to
// 015's UserBL (the directory in PostgreSQL, or the dummy list when USERWS_DUMMY is "Y").
using System.Collections.Generic;
using System.Web.Services;
using ZENTAVIO.BPM.Common.CUDB;

namespace ZENTAVIOCommonWS
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class ZENTAVIOUsersWS : WebService
    {
        [WebMethod]
        public ZENTAVIOUser GetUser(string userID)
        {
            return UserBL.GetUserBL().GetUser(userID);
        }

#pragma warning disable 618 // the service keeps offering the obsolete lookup by user id
        [WebMethod]
        public ZENTAVIOUser GetLineManager(string userID)
        {
            return UserBL.GetUserBL().GetLineManager(userID);
        }
#pragma warning restore 618

        [WebMethod]
        public ZENTAVIOUser GetUserByResId(string resourceId)
        {
            return UserBL.GetUserBL().GetUserByResId(resourceId);
        }

        [WebMethod]
        public ZENTAVIOUser GetLineManagerByResId(string resourceId)
        {
            return UserBL.GetUserBL().GetLineManagerByResId(resourceId);
        }

        [WebMethod]
        public List<ZENTAVIOUser> GetAllUsers()
        {
            return UserBL.GetUserBL().GetAllUsers();
        }

        [WebMethod]
        public string SyncTaWithCudb(string sessionId, string catergoryId, string leaverCatId)
        {
            return UserBL.GetUserBL().SyncTaWithCudb(sessionId, catergoryId, leaverCatId);
        }
    }
}
