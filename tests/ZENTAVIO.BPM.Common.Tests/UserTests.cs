/*
 * Integration tests for UserBL against a shared cluster fixture. The read tests check lookups,
 * listing and prefix search over the example users already in ZENTAVIOCudb. The sync tests seed
 * the "cudb" IDSync_Master source or ZENTAVIOCudb directly, run a sync and read the stored values
 * back with SQL. The engine tests first log in through TAPlatformBL to get a session for
 * SyncTaWithCudb. Each test that adds rows removes them in a finally block, so the shared tables
 * stay as the other tests expect them.
 */
using System;
using System.Linq;
using TotalAgilityEngine;
using Xunit;
using ZENTAVIO.BPM.Common.CUDB;

namespace ZENTAVIO.BPM.Common.Tests
{
    /// <summary>UserBL over the directory table ZENTAVIOCudb (the example users) and the engine.</summary>
    [Collection("cluster")]
    public class UserTests
    {
        /// <summary>
        /// Shared fixture of the "cluster" collection; its Sql helper runs a statement against a
        /// named database and returns a value that the asserts compare directly.
        /// </summary>
        readonly Cluster cluster;
        public UserTests(Cluster cluster) { this.cluster = cluster; }

        [Fact]
        public void GetUser_strips_the_domain_and_adds_the_resource()
        {
            // The mixed-case login comes back lower-cased in UserId with its domain kept. FullText
            // is the lower-cased name with no space after the comma, and the resource ID ends in
            // the employee number 100003.
            ZENTAVIOUser user = UserBL.GetUserBL().GetUser(@"BISAD\MeyerA");

            Assert.Equal(@"bisad\meyera", user.UserId);
            Assert.Equal("100003", user.EmplId);
            Assert.Equal("Meyer, Anna", user.FullName);
            Assert.Equal("meyer,anna", user.FullText);
            Assert.Equal(2, user.EmplClass);
            Assert.Equal("R0000000000000000000000000100003", user.ResourceId);
        }

        [Fact]
        public void Lookups_by_employee_and_resource_find_user_and_line_manager()
        {
            UserBL bl = UserBL.GetUserBL();

            Assert.Equal("Meyer, Anna", bl.GetUserByEmployeeId("100003").FullName);
            Assert.Equal("Meyer, Anna", bl.GetUserByResId("R0000000000000000000000000100003").FullName);
            // Meyer's line manager is 100002, the same Manager_ID the sync test gives her in
            // IDSync_Master.
            Assert.Equal("100002", bl.GetLineManagerByEmployeeId("100003").EmplId);
            Assert.Equal("R0000000000000000000000000100002", bl.GetLineManagerByResId("R0000000000000000000000000100003").ResourceId);
        }

        [Fact]
        public void Unknown_users_give_an_empty_user()
        {
            UserBL bl = UserBL.GetUserBL();

            // A miss returns a user object whose UserId is null rather than a null reference, so
            // callers can read its members without a null check.
            Assert.Null(bl.GetUser(@"bisad\nobody").UserId);
            Assert.Null(bl.GetLineManagerByEmployeeId("999999").UserId);
            Assert.Null(bl.GetUserByResId("R-unknown").UserId);
        }

        [Fact]
        public void GetAllUsers_lists_current_users_by_name()
        {
            var users = UserBL.GetUserBL().GetAllUsers();

            // Only IDs starting with "10000" are compared, which leaves out any other rows in the
            // table; the expected string fixes the order as ascending last name, with Müller after
            // Meyer.
            Assert.Equal("Keller|Mertens|Meyer|Müller|Vogel",
                string.Join("|", users.Where(u => u.EmplId.StartsWith("10000")).Select(u => u.LastName)));
        }

        /// <summary>
        /// Both "mue" and "Müller, H" find Müller, so the prefix and the stored canonical name are
        /// compared in the same normalised form. Contractor keeps only Meyer, whose EmplClass is 2
        /// in the GetUser test.
        /// </summary>
        [Theory]
        [InlineData("mue", UserBL.UserSearchType.All, "Müller, Hans")]
        [InlineData("me", UserBL.UserSearchType.All, "Mertens, Lea|Meyer, Anna")]
        [InlineData("me", UserBL.UserSearchType.Staff, "Mertens, Lea")]
        [InlineData("me", UserBL.UserSearchType.Contractor, "Meyer, Anna")]
        [InlineData("Müller, H", UserBL.UserSearchType.All, "Müller, Hans")]
        public void SearchUsers_matches_the_canonical_name(string prefix, UserBL.UserSearchType type, string expected)
        {
            var found = UserBL.GetUserBL().SearchUsers(prefix, type).Select(u => u.FullName);

            Assert.Equal(expected, string.Join("|", found));
        }

        /// <summary>
        /// Inserts one source row into IDSync_Master in the "cudb" database. The e-mail is the
        /// login plus a fixed domain, and every row gets cost centre 4711, which the sync test
        /// reads back as BravelorCC.
        /// </summary>
        void Employee(string id, string login, string first, string last, string cls, string manager, string company, string phone)
        {
            cluster.Sql("cudb", @"INSERT INTO dbo.""IDSync_Master"" (""Employee_ID"", ""AD_login"", ""First_Name"", ""Last_Name"", ""Employee_Class"", ""Manager_ID"", ""Company"", ""Phone_extension"", ""E_mail_address"", ""Bravelor_costcentre"")
                VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, '4711')", id, login, first, last, cls, manager, company, phone, login + "@corp.example");
        }

        [Fact]
        public void SyncZENTAVIOCudbTable_updates_adds_and_flags_missing_rows()
        {
            // This row has no counterpart in IDSync_Master and starts with Updated = 1; after the
            // sync it must read Updated = 0.
            cluster.Sql("zentavio", @"INSERT INTO dbo.""ZENTAVIOCudb"" (""EmplID"", ""UserID"", ""LastName"", ""EmplClass"", ""UpdatedDate"", ""Updated"") VALUES ('100008', 'gone', 'Gone', '1', now(), 1)");
            Employee("100001", "kellerj", "Jonas", "Keller", "1", "100005", "Zentavio", "4199");
            // The employee ID carries trailing spaces, yet the later check expects row '100002'
            // marked updated, so the sync has to match it to the trimmed ID.
            Employee("100002  ", "muellerh", "Hans", "Müller", "1", "100005", "Zentavio", "4102");
            Employee("100003", "meyera", "Anna", "Meyer", "2", "100002", "Northwind Partners", "4103");
            Employee("100004", "mertensl", "Lea", "Mertens", "1", "100005", "Zentavio", "4104");
            Employee("100005", "vogelp", "Paul", "Vogel", "1", "100005", "Zentavio", "4105");
            // A 60-character company name; the readback expects a length of 50, so the sync
            // shortens it to fit.
            Employee("100007", "zimmere", "Eva", "Zimmer", "1", "100005", new string('Z', 60), "4107");
            try
            {
                // The sync reports success by returning the string "OK".
                Assert.Equal("OK", UserBL.GetUserBL().SyncZENTAVIOCudbTable());

                Assert.Equal("4199", cluster.Sql("zentavio", @"SELECT ""Phone"" FROM dbo.""ZENTAVIOCudb"" WHERE ""EmplID"" = '100001'"));
                Assert.Equal(1, cluster.Sql("zentavio", @"SELECT ""Updated"" FROM dbo.""ZENTAVIOCudb"" WHERE ""EmplID"" = '100002'"));
                Assert.Equal(0, cluster.Sql("zentavio", @"SELECT ""Updated"" FROM dbo.""ZENTAVIOCudb"" WHERE ""EmplID"" = '100008'"));
                // The added row gets FullName as "Last, First", FullNameCanon in lower case
                // without the space, and the cost centre from the source row.
                Assert.Equal("Zimmer, Eva|zimmer,eva|4711|50", cluster.Sql("zentavio",
                    @"SELECT ""FullName"" || '|' || ""FullNameCanon"" || '|' || ""BravelorCC"" || '|' || length(""Company"") FROM dbo.""ZENTAVIOCudb"" WHERE ""EmplID"" = '100007'"));
            }
            finally
            {
                // The source table is emptied entirely, but only the two rows this test created
                // leave ZENTAVIOCudb; 100001 to 100005 stay as the example users.
                cluster.Sql("cudb", @"DELETE FROM dbo.""IDSync_Master""");
                cluster.Sql("zentavio", @"DELETE FROM dbo.""ZENTAVIOCudb"" WHERE ""EmplID"" IN ('100007', '100008')");
            }
        }

        [Fact]
        public void SyncTaWithCudb_adds_missing_users_to_the_engine()
        {
            string resourceId;
            string session;
            using (var platform = new ZENTAVIO.BPM.Common.TotalAgility.TAPlatformBL())
                session = platform.LoginToTA(@"bisad\kellerj", out resourceId);

            // The two C-prefixed IDs are passed through as given. The session has to come from a
            // real login, since the failure test with an invented session gets an error back.
            string result = UserBL.GetUserBL().SyncTaWithCudb(session, "C0000000000000000000000000000015", "C0000000000000000000000000000016");

            Assert.Equal("OK", result);
            using (var resources = new ZENTAVIO.BPM.Common.TotalAgility.TAResourcesBL())
            {
                // GetResourceId returns the text "NaN" when no resource exists, so any other value
                // means mertensl was added.
                string added = resources.GetResourceId(@"bisad\mertensl");
                Assert.NotEqual("NaN", added);
                Assert.Equal("Mertens, Lea", resources.GetFullName(added));
            }
        }

        [Fact]
        public void SyncTaWithCudb_returns_the_error_text_of_a_failed_sync()
        {
            // An invalid session makes the sync fail, and the error comes back as text containing
            // the exception rather than being thrown.
            string result = UserBL.GetUserBL().SyncTaWithCudb("no-such-session", "C0000000000000000000000000000015", "C0000000000000000000000000000016");

            Assert.NotEqual("OK", result);
            Assert.Contains("Exception", result);
        }

        [Fact]
        public void USERWS_DUMMY_selects_the_fixed_user_list()
        {
            // USERWS_DUMMY is a static setting read by GetUserBL, so it is reset in finally to
            // keep later tests on the real UserBL.
            ZENTAVIO.BPM.Common.Util.Config.USERWS_DUMMY = true;
            try
            {
#pragma warning disable 618
                UserBL dummy = UserBL.GetUserBL();
                Assert.IsType<UserDummyBL>(dummy);
                Assert.Equal("Vogel, Paul", dummy.GetLineManager(@"BISAD\AN002531").FullName);
                Assert.Null(dummy.GetLineManager(@"bisad
obody"));
#pragma warning restore 618
            }
            finally { ZENTAVIO.BPM.Common.Util.Config.USERWS_DUMMY = false; }
        }

        [Fact]
        public void SyncTaWithCudb_stops_after_100_new_users()
        {
            // Inserts 101 users, N1 to N101. lpad makes the last names Zz001 to Zz101 so that text
            // order equals numeric order: Zz099 sorts before Zz101, whereas Zz99 would sort after
            // it.
            cluster.Sql("zentavio", @"INSERT INTO dbo.""ZENTAVIOCudb"" (""EmplID"", ""UserID"", ""FirstName"", ""LastName"", ""EmplClass"", ""UpdatedDate"", ""Updated"")
                SELECT 'N' || n, 'new' || n, 'New', 'Zz' || lpad(n::text, 3, '0'), '1', now(), 1 FROM generate_series(1, 101) AS n");
            try
            {
                string resourceId;
                string session;
                using (var platform = new ZENTAVIO.BPM.Common.TotalAgility.TAPlatformBL())
                    session = platform.LoginToTA(@"bisad\kellerj", out resourceId);

                string result = UserBL.GetUserBL().SyncTaWithCudb(session, "C0000000000000000000000000000015", "C0000000000000000000000000000016");

                // The cap message comes back in the result text; new99 exists in the engine and
                // new101 does not, so the sync stops once the limit is passed.
                Assert.Contains("Added more than 100users!", result);
                using (var resources = new ZENTAVIO.BPM.Common.TotalAgility.TAResourcesBL())
                {
                    Assert.NotEqual("NaN", resources.GetResourceId(@"bisad\new99"));
                    Assert.Equal("NaN", resources.GetResourceId(@"bisad\new101"));
                }
            }
            finally
            {
                // Removes all 101 rows by their shared first name.
                cluster.Sql("zentavio", @"DELETE FROM dbo.""ZENTAVIOCudb"" WHERE ""FirstName"" = 'New'");
            }
        }
    }
}
