/*
 * Tests the IT access business logic against two databases. One is the txp catalogue of items and
 * approvers, seeded once. The other holds the zentavio request tables, where each test writes its
 * own request under a fresh job id. Searching reads only the catalogue, while setting default
 * approvers reads both and writes approver rows for the request's items.
 */
using System;
using System.Linq;
using Xunit;
using ZENTAVIO.BPM.Common.ITAccess;

namespace ZENTAVIO.BPM.Common.Tests
{
    /// <summary>IT access requests: the TXP software catalogue and the requested items in ZENTAVIO.</summary>
    [Collection("cluster")]
    public class ITAccessTests
    {
        readonly Cluster cluster;

        public ITAccessTests(Cluster cluster)
        {
            this.cluster = cluster;
            // xUnit makes a new instance for each test, but the cluster is shared, so the seed
            // rows are inserted only while the catalogue is empty.
            if ((long)cluster.Sql("txp", @"SELECT count(*) FROM dbo.""ZentavioSoftwareList""") > 0) return;
            cluster.Sql("txp", @"INSERT INTO dbo.""ZentavioSoftwareList"" (""txp_id"", ""ItemName"", ""ItemType"", ""ApprovalNeeded"", ""Supplier"", ""ParentId"") VALUES
                (1, 'Office Suite', 'Software', 1, 'Microsoft', NULL), (2, 'Diagram Office', 'Software', 1, 'Microsoft', '1'),
                (3, 'Share X', 'Network', 0, 'Corp', NULL), (4, 'Planner', 'Software', 0, 'OfficeWorks', NULL)");
            // Item 1 gets two approver user ids and item 2 gets one; items 3 and 4 get none.
            cluster.Sql("txp", @"INSERT INTO dbo.""ZentavioSoftwareApprovers"" (""txp_id"", ""ItemName"", ""ApproverUserId"") VALUES
                (1, 'Office Suite', 'muellerh'), (1, 'Office Suite', 'nobody'), (2, 'Diagram Office', 'vogelp')");
        }

        /// <summary>
        /// Items come in triples of type, id and name, so their count must be a multiple of three;
        /// the name fills both ItemName and ItemDescr. The job id is 32 lowercase hex digits, and
        /// every item starts with its job open.
        /// </summary>
        string Request(string softwareAddRemove, params object[] items)
        {
            string job = Guid.NewGuid().ToString("N");
            cluster.Sql("zentavio", @"INSERT INTO dbo.""ITARequest"" (""TAJobId"", ""SoftwareAddRemove"") VALUES (@p0, @p1)", job, softwareAddRemove);
            for (int i = 0; i < items.Length; i += 3)
                cluster.Sql("zentavio", @"INSERT INTO dbo.""ITARequestedItems"" (""TAJobId"", ""ItemType"", ""ItemId"", ""ItemName"", ""ItemDescr"", ""TAJobClosed"")
                    VALUES (@p0, @p1, @p2, @p3, @p3, false)", job, items[i], items[i + 1], items[i + 2]);
            return job;
        }

        [Fact]
        public void SearchAvailableItems_finds_by_type_and_name_or_supplier()
        {
            var items = new ITAccessBL().SearchAvailableItems("Soft", "Office");

            // Planner matches through its supplier, not its name, and the network item is dropped
            // by type; results come sorted by name. The text ParentId '1' comes back as the number
            // 1, and an empty type with null text returns all four items.
            Assert.Equal(new[] { "Diagram Office", "Office Suite", "Planner" }, items.Select(i => i.Name).ToArray());
            Assert.Equal(1, items[0].ParentId);
            Assert.Null(items[1].ParentId);
            Assert.Equal(4, new ITAccessBL().SearchAvailableItems("", null).Count);
        }

        [Fact]
        public void SetDefaultApprovers_adds_the_known_approvers_of_each_item()
        {
            string job = Request("A", "Software", 1, "Office Suite", "Network", 3, "Share X", "Other", null, "Desk");

            // The upper-cased job id still finds the lowercase rows, so the id is matched ignoring
            // case.
            new ITAccessBL().SetDefaultApprovers(job.ToUpper());

            // The first item requires approval and gets a single approver row, since its second
            // user id produces none. The network item and the item with a null id require no
            // approval.
            Assert.Equal("Office Suite:true:R0000000000000000000000000100002 Müller, Hans|Share X:false:|Desk:false:", cluster.Sql("zentavio",
                @"SELECT string_agg(i.""ItemName"" || ':' || i.""ApprovalRequired"" || ':' || coalesce(a.""ApproverID"" || ' ' || a.""ApproverName"", ''), '|' ORDER BY i.""ID"")
                  FROM dbo.""ITARequestedItems"" i LEFT JOIN dbo.""ITAItemApprover"" a ON a.""RequestedItemID"" = i.""ID"" WHERE i.""TAJobId"" = @p0", job));
        }

        [Fact]
        public void GetSummary_joins_the_item_names()
        {
            string job = Request("A", "Software", 1, "Office Suite", "Network", 3, "Share X");

            // Each name is followed by a newline, and the names are joined by |; an unknown job
            // gives "".
            Assert.Equal("Office Suite" + Environment.NewLine + "|Share X" + Environment.NewLine, new ITAccessBL().GetSummary(job.ToUpper()));
            Assert.Equal("", new ITAccessBL().GetSummary("no-such-job"));
        }

        [Fact]
        public void GetRequestedItems_describes_approval_and_implementation()
        {
            string job = Request("R", "Software", 2, "Diagram Office", "Network", 3, "Share X");
            new ITAccessBL().SetDefaultApprovers(job);
            cluster.Sql("zentavio", @"UPDATE dbo.""ITARequestedItems"" SET ""Approved"" = true, ""ApprovedBy"" = 'Vogel, Paul', ""ApprovedDate"" = '2024-03-05',
                ""Implemented"" = true, ""ImplementedBy"" = 'Service Desk', ""ImplementedDate"" = '2024-03-06' WHERE ""TAJobId"" = @p0 AND ""ItemId"" = 3", job);

            var items = new ITAccessBL().GetRequestedItems(job);

            // Items come ordered by type. With a date, the info reads "name (dd.MM.yyyy)"; the
            // approver set by SetDefaultApprovers has no date, so only the name shows, and an item
            // not implemented gives "". Request type R marks the software for removal.
            Assert.Equal(new[] { "Network", "Software" }, items.Select(i => i.ItemType).ToArray());
            Assert.Equal("Vogel, Paul (05.03.2024)", items[0].ApprovalInfo);
            Assert.Equal("Service Desk (06.03.2024)", items[0].ImplementationInfo);
            Assert.Equal("Vogel, Paul", items[1].ApprovalInfo);
            Assert.Equal("", items[1].ImplementationInfo);
            Assert.Equal("(Access to this software to be REMOVED)", items[1].ItemDetails);
        }
    }
}
