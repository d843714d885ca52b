/*
 * Looks up dashboard users from a list held first on the instance, then in the shared dashboard
 * cache under "ALL_USERS", and only then fetched from CisClient. The AllUsers property fills that
 * list once and every public lookup filters it in memory. GetUserByUserId alone falls back to a
 * single Active Directory query when the list has no match. When the "DebugUserProvider" setting
 * is on, a freshly fetched list is also written to a JSON file for inspection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.DirectoryServices;
using System.Linq;
using ZENTAVIO.BPM.Dashboard.Clients;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using Newtonsoft.Json;
using System.IO;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public class UserProvider
    {
        /// <summary>
        /// Memo of the user list for this instance; once non-null it is returned without consulting
        /// the cache again.
        /// </summary>
        private IList<ZentavioUserDto> _allUsers;
        protected IDashboardCache Cache { get; }

        public UserProvider(IDashboardCache cache)
        {
            Cache = cache;
        }

        private bool IsDebugUserProviderEnabled() {

			string appSetting = ConfigurationManager.AppSettings["DebugUserProvider"];
			// Only the exact string "1" turns debugging on; a missing setting gives null and so
			// false.
			return appSetting == "1" ;
		}


		private string GetDebugUserProviderPath() {

			string appSetting = ConfigurationManager.AppSettings["DebugUserPath"];
			return appSetting;
		}

		/// <summary>
		/// Gets all the users from the Cache
		/// </summary>
		public IList<ZentavioUserDto> AllUsers {
            get {
                try
                {
                    // Lookup order is instance field, then shared cache, then the remote client,
                    // so the remote call happens only when both earlier sources are empty.
                    if (_allUsers == null)
                    {
                        _allUsers = Cache.GetFromCache<List<ZentavioUserDto>>("ALL_USERS");
                        if (_allUsers == null)
                        {
                            var cisClient = new CisClient();
                            _allUsers = cisClient.GetAllUsers();
                            Cache.AddToCache("ALL_USERS", _allUsers, 14400);

							// The debug dump runs only on a fresh remote fetch, not when the list
							// came from the cache.
							if (IsDebugUserProviderEnabled()) {

								string debugUserProviderPath = GetDebugUserProviderPath();
								if (!string.IsNullOrEmpty(debugUserProviderPath)) {
									File.WriteAllText(Path.Combine(debugUserProviderPath, "GetAllUsers_Response.txt"), JsonConvert.SerializeObject(_allUsers));

								}
							}
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Any failure is logged and swallowed, so callers get whatever _allUsers holds
                    // at that point, which is null if the fetch itself failed.
                    Logger.WriteLog("[UserProvider] - " + ex.Message, Logger.LogLevel.Error);
                }

                return _allUsers;
            }
        }
        private ZentavioUserDto getUser(string strLogin)
        {
            strLogin = strLogin.StripDomain();
            var ldapPath = ConfigurationManager.AppSettings["LdapPath"];
            Logger.WriteLog("[UserProvider] - " + strLogin + " - Querying AD", Logger.LogLevel.Warning);

            DirectoryEntry entry = new DirectoryEntry(ldapPath);
            // The login is escaped before being placed in the filter so characters such as * or
            // parentheses cannot change the query's meaning.
            string searchFilter = "(&(objectCategory=person)(sAMAccountName="+ EscapeLdapFilterValue(strLogin.StripDomain()) + "))";
            string[] requiredProperties = new string[] { "givenName", "sn", "employeeID", "mail" };

            DirectorySearcher ds = new DirectorySearcher(entry, searchFilter, requiredProperties);
            SearchResult result = null;
            ZentavioUserDto ZentavioUserDto = null;

            try
            {
                result = ds.FindOne();
                //Populate The User object from found properties
                if (result != null)
                {
                    // Indexing [0] throws if a property is missing on the entry; the catch below
                    // turns that into a null result, as it does for a failed search.
                    var name = (string)result.Properties["sn"][0] + ", " + (string)result.Properties["givenName"][0];
                    var empId = (string)result.Properties["employeeID"][0];
                    var email = (string)result.Properties["mail"][0];
                    // The first two constructor arguments are left empty because the directory
                    // query supplies only name, email and employee ID.
                    ZentavioUserDto = new ZentavioUserDto("", "", name, email, empId);
                }
            }
            catch (System.Exception)
            {
                return null;
            }

            return ZentavioUserDto;
        }

        private static string EscapeLdapFilterValue(string value)
        {
            if (value == null)
                return null;

            // Backslash is replaced first so the backslashes added by later replacements are not
            // escaped again; for example "a*b" becomes "a\2ab" and "a\b" becomes "a\5cb".
            return value.Replace("\\", "\\5c")
                        .Replace("*", "\\2a")
                        .Replace("(", "\\28")
                        .Replace(")", "\\29")
                        .Replace("\0", "\\00");
        }

        /// <summary>
        /// Returns the system user when passed a userid
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public ZentavioUserDto GetUserByUserId(string userId)
        {
            // The comparison is case-insensitive; when no cached user matches, the method falls
            // back to the directory lookup instead of returning null.
            var users = AllUsers.Where(t => t.UserId.Equals(userId, StringComparison.CurrentCultureIgnoreCase));
            if (users == null || users.Count() == 0)
                return getUser(userId);

            return users.FirstOrDefault();
        }

        /// <summary>
        /// Get the system user when passed an email address
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public ZentavioUserDto GetUserByEmail(string email)
        {
            // Users without an email are skipped so the comparison is never made on a null
            // address; unlike the user-ID lookup, no directory fallback is tried.
            var users = AllUsers.Where(t => t.EmailAddress != null && t.EmailAddress.Equals(email, StringComparison.CurrentCultureIgnoreCase));
            return users.FirstOrDefault();
        }

        /// <summary>
        /// Get the system user when passed an employee id
        /// </summary>
        /// <param name="emplId"></param>
        /// <returns>ZentavioUserDto</returns>
        public ZentavioUserDto GetUserByEmplId(string emplId)
        {
            var users = AllUsers.Where(t => t.EmployeeId.Equals(emplId, StringComparison.CurrentCultureIgnoreCase));
            return users.FirstOrDefault();
        }
    }
}
