/*
 * Looks up users in the ZENTAVIOCudb table through one lazily created ZENTAVIOEntities context and
 * maps each row to a ZENTAVIOUser. Login-style ids have their domain prefix removed by StripDomain
 * before querying, and ConvertToZENTAVIOUser adds ZentavioDomain back. Employee-id lookups query
 * EmplID directly. Line managers are found by joining the table to itself, from an employee's
 * ManagerID to the manager's EmplID. Single-user lookups take the first matching row and call
 * GetTaProperties on it, or return an empty ZENTAVIOUser when nothing matches, while GetAllUsers
 * skips GetTaProperties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENTAVIO.BPM.Common.DataAccess;
using System.Web.UI;

namespace ZENTAVIO.BPM.Common.CUDB
{
    public class UserCUDBBL : UserBL
    {
        /// <summary>
        /// Created on first use by ZENTAVIOCtx and reused by every query of this instance.
        /// </summary>
        private ZENTAVIOEntities _zentavioCtx = null;

        public ZENTAVIOEntities ZENTAVIOCtx
        {
            get
            {
                if (_zentavioCtx == null)
                    _zentavioCtx = new ZENTAVIOEntities();
                return _zentavioCtx;
            }
        }

        public override ZENTAVIOUser GetUser(string userID)
        {
            // The query compares against the bare name, so "dom\abc" is reduced to "abc" first; if
            // several rows match, only the first in query order is used.
            List<ZENTAVIOCudb> empList = GetUserByUserID(StripDomain(userID));

            if (empList.Count > 0)
            {
                ZENTAVIOUser usr = ConvertToZENTAVIOUser(empList[0]);
                GetTaProperties(usr);
                return usr;
            }
            else
                return new ZENTAVIOUser();
        }
        
        public override ZENTAVIOUser GetUserByEmployeeId(string employeeId)
        {
            // Matches EmplID ignoring case, with no domain handling; zero rows give an empty
            // ZENTAVIOUser rather than null.
            List<ZENTAVIOCudb> empList = ZENTAVIOCtx.ZENTAVIOCudb.Where(emp => emp.EmplID.Equals(employeeId, StringComparison.CurrentCultureIgnoreCase)).ToList();

            if (empList.Count > 0)
            {
                ZENTAVIOUser usr = ConvertToZENTAVIOUser(empList[0]);
                GetTaProperties(usr);
                return usr;
            }
            else
                return new ZENTAVIOUser();
        }
        
        
        [Obsolete("This method should not be used as the userId is not a reliable field. Please use the GetLineManagerByEmployeeId instead.")]
        public override ZENTAVIOUser GetLineManager(string userID)
        {
            List<ZENTAVIOCudb> empList = GetLineManagerByUserID(StripDomain(userID));

            if (empList.Count > 0)
            {
                ZENTAVIOUser usr = ConvertToZENTAVIOUser(empList[0]);
                GetTaProperties(usr);
                return usr;
            }
            else
                return new ZENTAVIOUser();
            
        }
        
        
        public override ZENTAVIOUser GetLineManagerByEmployeeId(string employeeId)
        {
            // Self-join: emp is the employee with the given EmplID, and lm is the row whose EmplID
            // equals emp.ManagerID; a ManagerID that matches no row yields nothing and so an empty
            // user.
            var colls = from emp in ZENTAVIOCtx.ZENTAVIOCudb
                        join lm in ZENTAVIOCtx.ZENTAVIOCudb
                        on emp.ManagerID equals lm.EmplID
                        where emp.EmplID.Equals(employeeId, StringComparison.CurrentCultureIgnoreCase)
                        select lm;
            
            List<ZENTAVIOCudb> empList = colls.ToList();


            if (empList.Count > 0)
            {
                ZENTAVIOUser usr = ConvertToZENTAVIOUser(empList[0]);
                GetTaProperties(usr);
                return usr;
            } else
                return new ZENTAVIOUser();

        }      


        public override List<ZENTAVIOUser> GetAllUsers()
        {
            // Only rows with a non-empty UserID and Updated equal to 1 are kept, sorted by last
            // name then first name; the query runs when the foreach enumerates it.
            var empColl = ZENTAVIOCtx.ZENTAVIOCudb
                .Where(emp => emp.UserID != "" && emp.Updated == 1)
                .OrderBy(emp => emp.LastName)
                .ThenBy(emp => emp.FirstName);

            List<ZENTAVIOUser> users = new List<ZENTAVIOUser>();

            foreach (ZENTAVIOCudb emp in empColl)
            {
                users.Add(ConvertToZENTAVIOUser(emp));
            }
            return users;
        }


        protected List<ZENTAVIOCudb> GetUserByUserID(string userID)
        {
            var colls = ZENTAVIOCtx.ZENTAVIOCudb
                .Where(emp => emp.UserID.Equals(userID, StringComparison.CurrentCultureIgnoreCase));
            return colls.ToList();
        }


        protected List<ZENTAVIOCudb> GetLineManagerByUserID(string userID)
        {
            var colls = from emp in ZENTAVIOCtx.ZENTAVIOCudb
                        join lm in ZENTAVIOCtx.ZENTAVIOCudb
                        on emp.ManagerID equals lm.EmplID
                        where emp.UserID.Equals(userID, StringComparison.CurrentCultureIgnoreCase)
                        select lm;
            return colls.ToList();
        }


        protected ZENTAVIOUser ConvertToZENTAVIOUser(ZENTAVIOCudb entity)
        {
            ZENTAVIOUser zentavioUser = new ZENTAVIOUser();
            // Re-adds the domain that StripDomain removed, e.g. "an002531" becomes ZentavioDomain +
            // "\an002531".
            zentavioUser.UserId  = ZentavioDomain + "\\" + entity.UserID;
            zentavioUser.EmplId = entity.EmplID;
            zentavioUser.FirstName = entity.FirstName;
            zentavioUser.LastName = entity.LastName;
            // Set after FirstName and LastName, so the formatters are called on a user whose name
            // fields are already filled.
            zentavioUser.FullName = FormatFullName(zentavioUser);
            zentavioUser.FullText = FormatFullText(zentavioUser);
            zentavioUser.Company = entity.Company;
            zentavioUser.Mail = entity.Mail;
            zentavioUser.PhoneExtension = entity.Phone;
            // The trimmed value "1" maps to 1; any other value, e.g. "2" or " 3 ", maps to 2.
            if (entity.EmplClass.Trim() == "1")
                zentavioUser.EmplClass = 1;
            else
                zentavioUser.EmplClass = 2;

            return zentavioUser;
        }
        
        protected static string StripDomain(string userId)
        {
            // Keeps everything after the first backslash, e.g. "dom\abc" becomes "abc"; because
            // the test is > 0, a backslash at position 0 stays, and a string without one is
            // returned unchanged.
            if (userId.IndexOf("\\") > 0)
                userId = userId.Substring(userId.IndexOf("\\")+1);
            return userId;    
        }
    }
}
