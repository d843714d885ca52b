/*
 * Adds a user to, or removes one from, a directory group over LDAP. Both public methods validate
 * the names, find the user's and the group's distinguished names through a subtree search, bind to
 * the group entry, check its member attribute, then change and commit it. A membership conflict
 * raises AdOperationException internally, which is turned into a FaultException carrying an
 * ErrorCode name; every other failure becomes a FaultException with a readable message. Entry and
 * exit are logged, and bound entries are closed in finally blocks.
 */
using Zentavio.Ba.Bpm.Contract;
using Zentavio.Ba.Bpm.Common;
using Zentavio.Ba.Bpm.Common.Logging;
using Zentavio.Ba.Bpm.CoreService.Exceptions;
using Zentavio.Ba.Bpm.CoreService.Properties;
using Zentavio.Ba.Bpm.Model;
using Zentavio.Ba.Bpm.Shared;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;

namespace Zentavio.Ba.Bpm.CoreService
{
    /// <summary>
    /// See interface for contract information.
    /// </summary>    
    public class ActiveDirectoryManager : IActiveDirectoryManager
    {
        public ActiveDirectoryManager()
        {
            // The logger is keyed by the declaring type, found through reflection on the
            // constructor.
            LoggerAdapter = LogManager.Instance.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }

        private ILoggerAdapter LoggerAdapter
        {
            get; set;
        }

        public void AddUserToGroup(string userName, string groupName)
        {
            DirectoryEntry dirEntry = null;
            try
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>() { userName.SafeContentDisplay(), groupName.SafeContentDisplay() }));

                // Whitespace-only names are rejected too; the ArgumentNullException is caught by
                // the general handler below and reaches the caller as a FaultException with a
                // message.
                if (String.IsNullOrWhiteSpace(userName)) throw new ArgumentNullException("userName");
                if (String.IsNullOrWhiteSpace(groupName)) throw new ArgumentNullException("groupName");

                // Both names are resolved to distinguished names first, because the member
                // attribute stores distinguished names, not account or group names.
                var distinguishedName = GetUserDistinguishedName(userName);
                var groupDistinguishedName = GetGroupDistinguishedName(groupName);

                // The path is built by plain string concatenation, so the configured LDAP URL must
                // end exactly where a distinguished name can be appended.
                dirEntry = new DirectoryEntry(Settings.Default.ActiveDirectoryLdapUrl + groupDistinguishedName);

                // A user who is already a member is reported as a conflict rather than added
                // twice.
                if (dirEntry.Properties["member"].Contains(distinguishedName))
                {
                    throw new AdOperationException(String.Format("User '{0}' already exist in group '{1}'.", userName, groupName));
                }

                dirEntry.Properties["member"].Add(distinguishedName);
                // Without CommitChanges the added value stays in the local property cache and
                // never reaches the directory.
                dirEntry.CommitChanges();
            }
            catch (AdOperationException wex)
            {
                // Only the membership conflict lands here; callers receive the ErrorCode name as
                // the fault reason, so they can tell it apart from a general error.
                LoggerAdapter.Warn(String.Format("Warning when adding user '{0}' to group '{1}'", userName, groupName), wex);
                throw new FaultException(new FaultReason(ErrorCode.AdUserAlreadyExist.ToString()));
            }
            catch (Exception ex)
            {
                // Catches validation, lookup, bind and commit failures alike, logging the original
                // exception and returning only a message to the caller.
                LoggerAdapter.Error(String.Format("Error when adding user '{0}' to group '{1}'", userName.SafeContentDisplay(), groupName.SafeContentDisplay()), ex);
                throw new FaultException(String.Format("Error when adding user '{0}' to group '{1}'", userName.SafeContentDisplay(), groupName.SafeContentDisplay()));
            }
            finally
            {
                // Runs on success and on every failure path, so the group entry is released even
                // if CommitChanges threw.
                if (dirEntry != null) dirEntry.Close();
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        public void RemoveUserFromGroup(string userName, string groupName)
        {
            DirectoryEntry dirEntry = null;
            try
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>() { userName.SafeContentDisplay(), groupName.SafeContentDisplay() }));

                if (String.IsNullOrWhiteSpace(userName)) throw new ArgumentNullException("userName");
                if (String.IsNullOrWhiteSpace(groupName)) throw new ArgumentNullException("groupName");

                var distinguishedName = GetUserDistinguishedName(userName);
                var groupDistinguishedName = GetGroupDistinguishedName(groupName);

                dirEntry = new DirectoryEntry(Settings.Default.ActiveDirectoryLdapUrl + groupDistinguishedName);

                // Mirrors the add path: removing a user who is not a member is treated as a
                // conflict.
                if (!dirEntry.Properties["member"].Contains(distinguishedName))
                {
                    throw new AdOperationException(string.Format("User '{0}' does not exist in group '{1}'. Nothing to remove.", userName, groupName));
                }

                dirEntry.Properties["member"].Remove(distinguishedName);
                dirEntry.CommitChanges();
            }
            catch (AdOperationException wex)
            {
                LoggerAdapter.Warn(String.Format("Warning when removing user '{0}' from group '{1}'", userName, groupName), wex);
                // The conflict becomes a fault whose reason is the ErrorCode name for a missing
                // member.
                throw new FaultException(new FaultReason(ErrorCode.AdUserDoesNotExist.ToString()));
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error(String.Format("Error when removing user '{0}' from group '{1}'", userName.SafeContentDisplay(), groupName.SafeContentDisplay()), ex);
                throw new FaultException(String.Format("Error when removing user '{0}' from group '{1}'", userName.SafeContentDisplay(), groupName.SafeContentDisplay()));
            }
            finally
            {
                if (dirEntry != null) dirEntry.Close();
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <summary>
        /// Takes the first search match and returns its distinguished name, or null when nothing
        /// matches; failures are logged as warnings and rethrown for the public method to convert.
        /// </summary>
        private string GetGroupDistinguishedName(string groupName)
        {
            try
            {
                var searchResult = SearchObjectImpl(AdObjectType.Group, groupName).FirstOrDefault();

                if (searchResult == null || searchResult.Properties == null) return null;

                // The attribute is single-valued, so its first value is the distinguished name.
                return searchResult.Properties["distinguishedname"][0].ToString();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Warn(String.Format("Warning when getting group distinguised name. GroupName '{0}'", groupName), ex);
                throw;
            }
        }

        private string GetUserDistinguishedName(string userName)
        {
            try
            {
                // The user name goes through StripDomain before the search, while the warning
                // below logs the name as given.
                var objectName = userName.StripDomain();
                var searchResult = SearchObjectImpl(AdObjectType.User, objectName).FirstOrDefault();

                if (searchResult == null || searchResult.Properties == null) return null;

                return searchResult.Properties["distinguishedname"][0].ToString();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Warn(String.Format("Warning when getting user distinguised name. UserName '{0}'", userName), ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the filter from the object category plus an optional name clause. For a user
        /// named a*b it becomes (&amp;(objectCategory=user)(|(cn=a\2ab)(dn=a\2ab))); an empty name
        /// gives (&amp;(objectCategory=user)), matching every object of that category.
        /// </summary>
        private IEnumerable<SearchResult> SearchObjectImpl(AdObjectType objectType, string objectName)
        {
            DirectoryEntry searchRoot = null;
            DirectorySearcher directorySearcher = null;
            try
            {
                searchRoot = new DirectoryEntry(Settings.Default.ActiveDirectoryLdapUrl);
                directorySearcher = new DirectorySearcher(searchRoot);
                directorySearcher.Filter = objectType == AdObjectType.Group ? "(&(objectCategory=group)" : "(&(objectCategory=user)";

                if (!string.IsNullOrWhiteSpace(objectName))
                {
                    // Escaping keeps characters in the name from changing the filter's structure.
                    var escapedName = EscapeLdapFilterValue(objectName);
                    directorySearcher.Filter += "(|(cn=" + escapedName + ")(dn=" + escapedName + ")))";
                }
                else
                    directorySearcher.Filter += ")";

                directorySearcher.SearchScope = SearchScope.Subtree;
                // A nonzero page size makes the search paged, so results beyond the server's
                // per-query limit are still returned.
                directorySearcher.PageSize = 2000;

                using (var results = directorySearcher.FindAll())
                {
                    // The results are copied into a list before the using block disposes the
                    // collection, so callers never read from a disposed result set.
                    return results.Cast<SearchResult>().ToList();
                }
            }
            catch (DirectoryServicesCOMException dex)
            {
                // Only COM directory errors are logged here; other exceptions propagate unlogged
                // to the callers, which log them.
                LoggerAdapter.Warn(String.Format("Error when searching AD object '{0}'", objectName), dex);
                throw;
            }
            finally
            {
                // The searcher is disposed before its root entry, which is both closed and
                // disposed.
                if (directorySearcher != null) directorySearcher.Dispose();
                if (searchRoot != null)
                {
                    searchRoot.Close();
                    searchRoot.Dispose();
                }
            }
        }

        /// <summary>
        /// Replaces the five filter-special characters with a backslash and two hex digits and
        /// copies all others unchanged; for example (x) becomes \28x\29.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            var builder = new StringBuilder();
            foreach (var c in value)
            {
                switch (c)
                {
                    case '\\': builder.Append(@"\5c"); break;
                    case '*': builder.Append(@"\2a"); break;
                    case '(': builder.Append(@"\28"); break;
                    case ')': builder.Append(@"\29"); break;
                    case '\0': builder.Append(@"\00"); break;
                    default: builder.Append(c); break;
                }
            }
            return builder.ToString();
        }
    }
}
