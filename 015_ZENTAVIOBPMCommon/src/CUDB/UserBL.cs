/*
 * Defines the base for user lookups: subclasses supply single-user, line-manager and all-user
 * queries, and this class adds resource-ID mapping through ResourceTa, cached prefix search and
 * two sync jobs. GetUserBL picks the subclass from Config.USERWS_DUMMY, so Config.Init should run
 * first. Search compares canonical name keys built by Canonicalize, the same routine that fills
 * FullNameCanon when SyncZENTAVIOCudbTable copies source rows into the ZENTAVIOCudb entities. The
 * sync methods log errors and return them as text instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

using ZENTAVIO.BPM.Common.DataAccess;
using ZENTAVIO.BPM.Common.TotalAgility;
using ZENTAVIO.BPM.Common.Util;
using Zentavio.Ba.Bpm.Model.Edmx;

namespace ZENTAVIO.BPM.Common.CUDB
{
    public abstract class UserBL
    {
        /// <summary>
        /// SearchUsers matches Staff against EmplClass 1 and Contractor against EmplClass 2; All
        /// skips the class check.
        /// </summary>
        public enum UserSearchType {Staff = 0, Contractor = 1, All = 2 } 
        public TAResourcesBL ResourceTa { get; private set; }

        /// <summary>
        /// Each instance gets its own ResourceTa, used by the resource-ID lookups and the TA sync.
        /// </summary>
        public UserBL() { ResourceTa = new TAResourcesBL(); }

        public static UserBL GetUserBL()
        {
            // USERWS_DUMMY stays false until Config.Init reads it, so calling this earlier yields
            // UserCUDBBL.
            return Config.USERWS_DUMMY ? (UserBL)new UserDummyBL() : new UserCUDBBL();
        }

        public abstract ZENTAVIOUser GetUser(String userID);
        public abstract ZENTAVIOUser GetUserByEmployeeId(String employeeId);
        /// <summary>
        /// Resolves the resource ID to a user ID through ResourceTa, then defers to the subclass's
        /// GetUser.
        /// </summary>
        public virtual ZENTAVIOUser GetUserByResId(string resourceID) { return GetUser(ResourceTa.GetUserId(resourceID)); }

        [Obsolete ("This method should not be used as the userId is not a reliable field. Please use the GetLineManagerByEmployeeId instead.")]
        public abstract ZENTAVIOUser GetLineManager(String userID);
        public abstract ZENTAVIOUser GetLineManagerByEmployeeId(string employeeId);
        /// <summary>
        /// Goes through the user-ID-based GetLineManager, not GetLineManagerByEmployeeId.
        /// </summary>
        public virtual ZENTAVIOUser GetLineManagerByResId(string resourceID) { return GetLineManager((ResourceTa.GetUserId(resourceID))); }
        public abstract List<ZENTAVIOUser> GetAllUsers();


        public virtual List<ZENTAVIOUser> SearchUsers(string prefix) { return SearchUsers(prefix, UserSearchType.All); }
        public virtual List<ZENTAVIOUser> SearchUsers(string prefix, UserSearchType userType)   
        { 
            // The prefix is put through Canonicalize, the same form FormatFullText produces, so
            // "O'Br" becomes "obr" and matches a FullText of "obrien,anne"; a null prefix throws
            // inside Canonicalize.
            var res = AllUsers.Where(usr => usr.FullText.StartsWith(Canonicalize(prefix), StringComparison.CurrentCultureIgnoreCase) && ( userType == UserSearchType.All
                | (userType == UserSearchType.Staff && usr.EmplClass == 1) || (userType == UserSearchType.Contractor && usr.EmplClass == 2)));

            List<ZENTAVIOUser> lst = res.ToList() ;
            return lst;
        }
        private IList<ZENTAVIOUser> _allUsers; 
        /// <summary>
        /// Filled from GetAllUsers on first read and reused for the life of the instance; a null
        /// result is fetched again on the next read.
        /// </summary>
        public IList<ZENTAVIOUser> AllUsers
        {
            get
            {
                if (_allUsers == null)
                {
                    _allUsers = GetAllUsers();
                }
                return _allUsers;
            }
        }

        /// <summary>
        /// Takes a fresh list from GetAllUsers, bypassing the AllUsers cache, and hands it to
        /// ResourceTa with the session and category IDs; returns "OK", or the exception text after
        /// logging it at Error level.
        /// </summary>
        public String SyncTaWithCudb(String sessionId, String catergoryId, String leaverCatId)
        {
            try
            {
                ResourceTa.SyncUserWithTa(GetAllUsers(), sessionId, catergoryId, leaverCatId);        
            }
            catch (Exception e)
            {
                Logger.WriteLog(e.ToString(), Logger.LogLevel.Error);
                return e.ToString();
            }

            return "OK"; 
        }

        public String SyncZENTAVIOCudbTable()
        {
            try
            {
                var db = new ZENTAVIOEntities();
                // The source is reached through the CUDBEntities connection string, and both
                // tables are loaded fully into memory before any change.
                var cudb = new CUDBEntities(ConfigurationManager.ConnectionStrings["CUDBEntities"].ConnectionString);
                var cudbEmps = cudb.IDSync_Master.ToList();
                var zentavioCudbEntries = db.ZENTAVIOCudb.ToList();
                Logger.WriteLog(String.Format("Updating ZentavioCudb with {0} entries", cudbEmps.Count), Logger.LogLevel.Info);
                foreach (var zentavioEmp in zentavioCudbEntries)
                {
                    // IDs are compared after TrimEnd, so trailing padding on either side does not
                    // prevent a match.
                    var st = cudbEmps.FirstOrDefault(e => e.Employee_ID.TrimEnd() == zentavioEmp.EmplID.TrimEnd());
                    if (st == null)
                    {
                        // Rows no longer in the source are kept but flagged Updated = 0, while
                        // UpdateZentavioEmp sets 1 on matches.
                        zentavioEmp.Updated = 0;
                        // Saving after each row commits one row at a time, so a failure partway
                        // leaves earlier rows changed and the method returns the exception text.
                        db.SaveChanges();
                    }
                    else
                    {
                        UpdateZentavioEmp(zentavioEmp, st);
                        db.SaveChanges();
                    }
                }
                Logger.WriteLog("Finished updating ZentavioCudb.", Logger.LogLevel.Info);
                // Source rows whose ID has no existing entry (trailing whitespace ignored) are
                // inserted; the check uses the list loaded before the update loop.
                var newEmp = cudbEmps.Where(c => zentavioCudbEntries.All(b => b.EmplID.TrimEnd() != c.Employee_ID.TrimEnd())).ToList();
                Logger.WriteLog(String.Format("Adding to ZentavioCudb {0} entries.", newEmp.Count), Logger.LogLevel.Info);
                foreach (var st in newEmp)
                {
                    var zentavioEmp = db.ZENTAVIOCudb.CreateObject();
                    // The new key keeps the source ID untrimmed.
                    zentavioEmp.EmplID = st.Employee_ID;
                    UpdateZentavioEmp(zentavioEmp, st);
                    db.AddToZENTAVIOCudb(zentavioEmp);
                    db.SaveChanges();
                }
                Logger.WriteLog("Finished adding to ZentavioCudb.", Logger.LogLevel.Info);

            }
            catch (Exception e)
            {
                Logger.WriteLog(e.ToString(), Logger.LogLevel.Error);
                return e.ToString();
            }
            return "OK";
        }

        /// <summary>
        /// Overwrites the row's columns from the source row and stamps UpdatedDate and Updated = 1;
        /// Company and JobDesc pass through Truncate(50), Desk_location through Truncate(14).
        /// </summary>
        private void UpdateZentavioEmp(ZENTAVIOCudb zentavioEmp, IDSync_Master cudbEmp)
        {
            zentavioEmp.UpdatedDate = DateTime.Now;
            zentavioEmp.Updated = 1;
            zentavioEmp.UserID = cudbEmp.AD_login;
            zentavioEmp.FirstName = cudbEmp.First_Name;
            zentavioEmp.LastName = cudbEmp.Last_Name;
            zentavioEmp.Mail = cudbEmp.E_mail_address;
            zentavioEmp.EmplClass = cudbEmp.Employee_Class;
            zentavioEmp.ManagerID = cudbEmp.Manager_ID;
            zentavioEmp.Company = (cudbEmp.Company).Truncate(50);
            zentavioEmp.Phone = cudbEmp.Phone_extension;
            zentavioEmp.BusinessPhone = cudbEmp.Business_phone;
            zentavioEmp.Building = cudbEmp.Building;
            zentavioEmp.DepartmentDesc = cudbEmp.Department_description;
            zentavioEmp.JobDesc = (cudbEmp.Job_description).Truncate(50);
            zentavioEmp.Location = (cudbEmp.Desk_location).Truncate(14);
            zentavioEmp.Master = cudbEmp.Master;
            zentavioEmp.Mobile = cudbEmp.Mobile_phone;
            zentavioEmp.PreferedFirstName = cudbEmp.Prefered_first_name;
            // A null cost centre stays null rather than becoming a string.
            zentavioEmp.BravelorCC = cudbEmp.Bravelor_costcentre?.ToString();
            zentavioEmp.BravelorCCResp = cudbEmp.Bravelor_costcentre_responsible;
            zentavioEmp.FullName = $"{cudbEmp.Last_Name}, {cudbEmp.First_Name}";
            // Built like FormatFullText, so Last_Name "Müller" with First_Name "Jean Luc" gives
            // "mueller,jeanluc".
            zentavioEmp.FullNameCanon = Canonicalize($"{cudbEmp.Last_Name},{cudbEmp.First_Name}");
        }

        /// <summary>
        /// Virtual hook that fills ResourceId by looking up the user's UserId through ResourceTa.
        /// </summary>
        protected virtual void GetTaProperties(ZENTAVIOUser u)
        {
            u.ResourceId = ResourceTa.GetResourceId(u.UserId);
        }


        /// <summary>
        /// Display form "Last, First", e.g. "Smith, John", matching the FullName that
        /// UpdateZentavioEmp writes.
        /// </summary>
        protected static String FormatFullName(ZENTAVIOUser u)
        {
            return String.Format("{0}, {1}", u.LastName, u.FirstName);
        }

        protected static String FormatFullText(ZENTAVIOUser u)
        {
            return Canonicalize(String.Format("{0},{1}", u.LastName, u.FirstName));
        }

        /// <summary>
        /// Lowercases first, so capital umlauts are folded too, then spells out ä, ö, ü, strips é
        /// and à, and drops apostrophes and spaces; "Müller, Jean" becomes "mueller,jean", and
        /// other accented letters pass through unchanged.
        /// </summary>
        protected static String Canonicalize(String res)
        {
            res = res.ToLower();
            res = res.Replace("ä", "ae");
            res = res.Replace("ö", "oe");
            res = res.Replace("ü", "ue");
            res = res.Replace("é", "e");
            res = res.Replace("à", "a");
            res = res.Replace("'", "");
            res = res.Replace(" ", "");

            return res;
        }

        /// <summary>
        /// Read on each access, so it reflects Config.USERWS_DOMAIN as set by Init.
        /// </summary>
        public String ZentavioDomain { get { return Config.USERWS_DOMAIN; } }
    }
}
