/*
 * Business logic for access requests, reading three stores: the TXP catalog through TXPEntities,
 * requested items and their approvers through ZENTAVIOEntities, and an initials table queried with
 * raw SQL. Searches turn catalog rows into ITAItem objects. SetDefaultApprovers copies each
 * requested item's catalog approvers into approver rows and flags which items need approval;
 * GetRequestedItems and GetSummary later read those rows back for display. Each method opens and
 * disposes its own context or connection, so no state is kept between calls, and results are
 * copied out before disposal.
 */
namespace ZENTAVIO.BPM.Common.ITAccess
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using ZENTAVIO.BPM.Common.CUDB;
    using ZENTAVIO.BPM.Common.DataAccess;
    using ZENTAVIO.BPM.Common.Util;
    using System.Configuration;
    using Zentavio.Ba.TicketSolution.ClientProxy;

    public class ITAccessBL
    {
        public IList<ITAItem> SearchAvailableItems(string itemType, string searchText)
        {
            // A null search text becomes empty, so the Contains filters below always receive a
            // value to translate into the query.
            searchText = searchText ?? "";
            var result = new List<ITAItem>();
            using (TXPEntities txpEntities = new TXPEntities())
            {
                // The query is only built here; the foreach below runs it while the context is
                // still open. itemType is a prefix match, so a shorter value covers more types.
                var searchResult = txpEntities.ZentavioSoftwareList.Where(sw => sw.ItemType.StartsWith(itemType) && (sw.ItemName.Contains(searchText) || sw.Supplier.Contains(searchText))).OrderBy(sw => sw.ItemName);
                foreach (var item in searchResult)
                {
                    // ParentId is stored as text. Null or empty becomes a null int; any other
                    // value must parse as an integer, for example "12" becomes 12, or
                    // Convert.ToInt32 throws and the whole search fails.
                    ITAItem resultItem = new ITAItem()
                    {
                        ID = item.txp_id,
                        Name = item.ItemName,
                        ItemType = item.ItemType,
                        ADGroup = item.ADGroup,
                        ItemDescr = item.ItemDescr,
                        Supplier = item.Supplier,
                        ParentId = string.IsNullOrEmpty(item.ParentId) ? (int?)null : Convert.ToInt32(item.ParentId),
                        UserAccess = item.UserAccess
                    };
                    result.Add(resultItem);
                }
            }
            return result;
        }

        public void SetDefaultApprovers(string taJobId)
        {
            using (ZENTAVIOEntities zentavioEntities = new ZENTAVIOEntities())
            {
                var items = zentavioEntities.ITARequestedItems.Where(ri => ri.TAJobId.Equals(taJobId, StringComparison.CurrentCultureIgnoreCase));
                foreach (var item in items)
                {
                    // Each item starts as not needing approval. It is switched back to true only
                    // when it has an ItemId that yields at least one valid default approver.
                    item.ApprovalRequired = false;
                    if (item.ItemId.HasValue)
                    {
                        // This opens a separate TXPEntities context for every item while the
                        // ZENTAVIOEntities query is still being read.
                        IList<ZENTAVIOUser> defaultApprovers = this.GetDefaultApprovers(item.ItemId.Value);
                        if (defaultApprovers.Count > 0)
                        {
                            foreach (ZENTAVIOUser approver in defaultApprovers)
                            {
                                // One approver row is made per user, holding its ResourceId and
                                // FullName. It is added through the item's collection so the save
                                // links it to that item.
                                ITAItemApprover insertedApprover = zentavioEntities.ITAItemApprover.CreateObject();
                                insertedApprover.ApproverID = approver.ResourceId;
                                insertedApprover.ApproverName = approver.FullName;
                                item.ITAItemApprover.Add(insertedApprover);
                            }
                            item.ApprovalRequired = true;
                        }
                    }
                }

                // All flag changes and new approver rows for the job are written in this single
                // save.
                zentavioEntities.SaveChanges();
            }

        }

        public string GetSummary(string taJobId)
        {
            StringBuilder sb = new StringBuilder();
            using (ZENTAVIOEntities zentavioEntities = new ZENTAVIOEntities())
            {
                var items = zentavioEntities.ITARequestedItems.Where(ri => ri.TAJobId.Equals(taJobId, StringComparison.CurrentCultureIgnoreCase));

                var enumerator = items.GetEnumerator();
                // The first name is written as is and every later one gets a leading pipe. For
                // example, items A, B and C give A, |B and |C, each followed by a line break; a
                // job with no items gives an empty string.
                if (enumerator.MoveNext()) sb.AppendLine(string.Format("{0}", enumerator.Current.ItemName));
                while (enumerator.MoveNext()) sb.AppendLine(string.Format("|{0}", enumerator.Current.ItemName));
            }

            return sb.ToString();
        }

        public IList<ITARequestedItemDetail> GetRequestedItems(string taJobId)
        {
            var result = new List<ITARequestedItemDetail>();
            using (ZENTAVIOEntities zentavioEntities = new ZENTAVIOEntities())
            {
                // Items are ordered by type and then by description. Unlike SetDefaultApprovers
                // and GetSummary, this filter compares the job id with ==.
                var items = zentavioEntities.ITARequestedItems.Where(item => item.TAJobId == taJobId).OrderBy(item => item.ItemType).ThenBy(item => item.ItemDescr);
                foreach (var item in items)
                {
                    ITARequestedItemDetail resultItem = new ITARequestedItemDetail();

                    resultItem.ID = item.ID;
                    resultItem.TAJobId = item.TAJobId;
                    resultItem.TAApprovalJobId = item.ApprovedTAJobId;
                    // ItemId must be set; a null ItemId throws InvalidOperationException here.
                    resultItem.ItemID = item.ItemId.Value;
                    resultItem.ItemType = item.ItemType;

                    // extInfo is a suffix for the description. It becomes " (Automated)" when the
                    // proxy flag is false, and is cleared again when the request is for a
                    // maintenance account or multiple users. For example, a false flag with
                    // MultipleUsers true leaves no suffix.
                    string extInfo = string.Empty;
                    try
                    {
                        SoftwareManagerProxy sm = new SoftwareManagerProxy();
                        // This is a remote proxy call. If it or anything else in this block
                        // throws, the exception is ignored and the description keeps whatever
                        // suffix was set before the failure.
                        var flag = sm.GetSendToCorpSecAdminFlag((long)item.ItemId.Value);
                        if (!flag)
                            extInfo = " (Automated)";
                        if (item.ITARequest != null)
                        {
                            if (item.ITARequest.MaintenanceAccount.HasValue &&
                                item.ITARequest.MaintenanceAccount.Value == true)
                                extInfo = string.Empty;
                            if (item.ITARequest.MultipleUsers.HasValue &&
                                item.ITARequest.MultipleUsers.Value == true)
                                extInfo = string.Empty;
                        }
                    }
                    catch { }

                    resultItem.ItemDescr = item.ItemDescr + extInfo;

                    // Details start from OtherReqDetails; null is turned into an empty string
                    // before any note is appended.
                    resultItem.ItemDetails = item.OtherReqDetails;
                    try
                    {
                        if (resultItem.ItemDetails == null)
                            resultItem.ItemDetails = "";

                        // Only software items get a note, and only for the codes A and R; any
                        // other code adds nothing.
                        if (item.ItemType == "Software")
                        {
                            if (item.ITARequest != null)
                            {
                                if (!string.IsNullOrWhiteSpace(item.ITARequest.SoftwareAddRemove))
                                {
                                    if (item.ITARequest.SoftwareAddRemove == "A")
                                        resultItem.ItemDetails += "(Access to this software to be ADDED)";
                                    if (item.ITARequest.SoftwareAddRemove == "R")
                                        resultItem.ItemDetails += "(Access to this software to be REMOVED)";
                                }
                            }
                        }

                    }
                    catch (Exception)
                    {
                    }


                    // A null ApprovalRequired is shown as false.
                    resultItem.ApprovalRequired = item.ApprovalRequired.GetValueOrDefault();

                    // A null Approved means no decision yet: the assigned approver names are
                    // joined with semicolons, or a dash is shown when no approval is needed. Once
                    // Approved has any value, true or false, the approver name and the date in
                    // day.month.year form are shown instead.
                    if (!item.Approved.HasValue)
                    {
                        if (item.ApprovalRequired.GetValueOrDefault())
                        {
                            var approvers = item.ITAItemApprover.Select(appr => appr.ApproverName);
                            resultItem.ApprovalInfo = String.Join("; ", approvers.ToArray());
                        }
                        else
                            resultItem.ApprovalInfo = "-";
                    }
                    else
                        resultItem.ApprovalInfo = string.Format("{0} ({1:dd.MM.yyyy})", item.ApprovedBy, item.ApprovedDate);

                    resultItem.ApprovalComment = item.ApprovedComment;
                    // Implementation text uses the same name-and-date format and is empty when
                    // Implemented is null or false.
                    if (item.Implemented.GetValueOrDefault())
                        resultItem.ImplementationInfo = string.Format("{0} ({1:dd.MM.yyyy})", item.ImplementedBy, item.ImplementedDate);
                    else
                        resultItem.ImplementationInfo = "";


                    resultItem.Status = item.Status;
                    resultItem.Closed = item.TAJobClosed;

                    result.Add(resultItem);
                }
            }

            return result;
        }

        /// <summary>
        /// Resolves the TXP approvers listed for one catalog item into directory users, keeping
        /// only users that have a ResourceId.
        /// </summary>
        protected IList<ZENTAVIOUser> GetDefaultApprovers(int softwareId)
        {
            var userBL = UserBL.GetUserBL();
            var result = new List<ZENTAVIOUser>();
            using (TXPEntities txpEntities = new TXPEntities())
            {
                var approvers = txpEntities.ZentavioSoftwareApprovers.Where(sw => sw.txp_id == softwareId);
                foreach (var approver in approvers)
                {
                    // Rows without a user id are skipped without logging.
                    if (approver.ApproverUserId != null)
                    {
                        // The lookup key is the domain, a backslash, then the user id, so domain
                        // DOM and id abc give DOM\abc. Unresolved users, or users without a
                        // ResourceId, are logged as errors and left out.
                        var user = userBL.GetUser(userBL.ZentavioDomain + "\\" + approver.ApproverUserId);
                        if (user != null && !string.IsNullOrEmpty(user.ResourceId))
                            result.Add(user);
                        else
                            Logger.WriteLog(string.Format("IT Access: invalid approver {0} for item {1} in TXP.", approver.ApproverUserId, approver.ItemName), Logger.LogLevel.Error);
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Lists service, room and DB-only accounts whose display name contains the given text
        /// anywhere, not only at the start.
        /// </summary>
        public IList<ITAServiceAccount> GetServiceAccounts(string prefix)
        {
            var res = new List<ITAServiceAccount>();
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["InitialsDbConnection"].ConnectionString))
            {
                SqlCommand cmd = conn.CreateCommand();
                // The inner join keeps only the row with the highest Initials_Id for each User-Id,
                // so every account appears once with its latest record. The outer query then
                // filters on the combined given and last name.
                cmd.CommandText = @"
SELECT * FROM
(
SELECT i1.[User-Id], i1.[Given Name] + ' ' + i1.[Last Name] as name, i1.[Owner], i1.[Owner2], i.[Initials-Id]
FROM CSUM_Initials i1
JOIN (
	SELECT max([Initials_Id]) as [Initials-Id], [User-Id]
	FROM CSUM_Initials i2
	GROUP BY [User-Id]
) as i ON i.[Initials-Id] = i1.[Initials_Id]
WHERE i1.[Account Type] in ('AD Service', 'AD Room', 'DB only')
) as q
WHERE q.name like '%' + @prefix + '%'";
                // The text is passed as a parameter, but % and _ inside it still act as LIKE
                // wildcards.
                cmd.Parameters.Add(new SqlParameter("@prefix", prefix));
                conn.Open();
                SqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    // Column 4 is the Initials id and becomes Ordinal. Null name or owner columns
                    // become empty strings, while User-Id is read without a null check.
                    res.Add(new ITAServiceAccount()
                    {
                        UserId = rdr.GetString(0),
                        Name = rdr.IsDBNull(1) ? string.Empty : rdr.GetString(1),
                        Owner1FullName = rdr.IsDBNull(2) ? string.Empty : rdr.GetString(2),
                        Owner2FullName = rdr.IsDBNull(3) ? string.Empty : rdr.GetString(3),
                        Ordinal = rdr.GetInt32(4),
                    });
                }
                conn.Close();
            }

            return res;
        }

        /// <summary>
        /// Returns the latest record of a service, room or DB-only account whose User-Id matches
        /// the LIKE pattern, or null when none matches.
        /// </summary>
        public ITAServiceAccount GetServiceAccountByName(string accountName)
        {
            ITAServiceAccount sa = null;
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["InitialsDbConnection"].ConnectionString))
            {
                SqlCommand cmd = conn.CreateCommand();
                // TOP 1 has no ORDER BY, so when the pattern matches several accounts the database
                // decides which one is returned.
                cmd.CommandText = @"
SELECT TOP 1 i1.[User-Id], i1.[Given Name] + ' ' + i1.[Last Name] as name, i1.[Owner], i1.[Owner2], i.[Initials-Id]
FROM CSUM_Initials i1
JOIN (
	SELECT max([Initials_Id]) as [Initials-Id], [User-Id]
	FROM CSUM_Initials i2
	GROUP BY [User-Id]
) as i ON i.[Initials-Id] = i1.[Initials_Id]
WHERE i1.[Account Type] in ('AD Service', 'AD Room', 'DB only')
AND i1.[User-Id] LIKE @name";
                cmd.Parameters.Add(new SqlParameter("@name", accountName));
                conn.Open();
                // SingleRow tells the provider that only one row is needed.
                SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                if (rdr.Read())
                {
                    sa = new ITAServiceAccount()
                    {
                        UserId = rdr.GetString(0),
                        Name = rdr.IsDBNull(1) ? string.Empty : rdr.GetString(1),
                        Owner1FullName = rdr.IsDBNull(2) ? string.Empty : rdr.GetString(2),
                        Owner2FullName = rdr.IsDBNull(3) ? string.Empty : rdr.GetString(3),
                        Ordinal = rdr.GetInt32(4),
                    };
                }
                conn.Close();
                return sa;
            }
        }
        /// <summary>
        /// Returns every record for the matching User-Ids, newest Initials id first. There is no
        /// account type filter, so any account's history can be listed.
        /// </summary>
        public IEnumerable<ITAServiceAccount> GetServiceAccountHistory(string accountName)
        {
            var res = new List<ITAServiceAccount>();
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["InitialsDbConnection"].ConnectionString))
            {
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = @"
SELECT [User-Id], [Given Name] + ' ' + [Last Name] as name, [Owner], [Owner2], [Initials_Id]
FROM CSUM_Initials
WHERE [User-Id] LIKE @name
ORDER BY [Initials_Id] DESC";
                cmd.Parameters.Add(new SqlParameter("@name", accountName));
                conn.Open();
                SqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read()) res.Add(new ITAServiceAccount
                {
                    UserId = rdr.GetString(0),
                    Name = rdr.IsDBNull(1) ? string.Empty : rdr.GetString(1),
                    Owner1FullName = rdr.IsDBNull(2) ? string.Empty : rdr.GetString(2),
                    Owner2FullName = rdr.IsDBNull(3) ? string.Empty : rdr.GetString(3),
                    Ordinal = rdr.GetInt32(4),
                });
                conn.Close();
                return res;
            }
        }

        /// <summary>
        /// Returns the special-account entries of all requested items under the first request with
        /// this job id, or null when there is no such request.
        /// </summary>
        public IEnumerable<ITASpecialAccount> GetSpecialAccountRequests(string taJobId)
        {
            using (var be = new ZENTAVIOEntities())
            {
                ITARequest req = be.ITARequest.FirstOrDefault(r => r.TAJobId == taJobId);
                if (req == null || req.ITARequestedItems == null) return null;
                // Read into a list while the context is open: its collections load lazily.
                return req.ITARequestedItems.SelectMany(itari => itari.ITASpecialAccount).ToList();
            }
        }
    }
}
