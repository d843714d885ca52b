/*
 * Seeds a manager and one report with raw inserts before each test, and checks how the user
 * repository finds them, normalises their user ids and links the report to its manager. The keys
 * come from a per-instance NewKey, so each test reads only its own rows. Each instance owns one
 * factory and repository, disposed in Dispose, so several lookups within one test share a context.
 */
using System;
using System.Linq;
using Xunit;
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Data.Repositories;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.Data.Tests
{
    /// <summary>
    /// A manager and one report in ZENTAVIOCudb, read through ZentavioUserRepository.
    /// </summary>
    public class UserRepositoryTests : IDisposable
    {
        /// <summary>
        /// An empty prefix leaves only the key, so ids are built as "M" + key, "boss" + key and so
        /// on.
        /// </summary>
        private readonly string _key = Database.NewKey("");
        private readonly DravotraDatabaseFactory _factory = new DravotraDatabaseFactory();
        private readonly ZentavioUserRepository _repository;

        public UserRepositoryTests()
        {
            // The manager has no ManagerID; the report below points at the manager's EmplID.
            AddUser("M" + _key, "boss" + _key, "Boss" + _key, "Anna", null, "1");
            AddUser("E" + _key, "staff" + _key, "Staff" + _key, "Ben", "M" + _key, " 3");
            _repository = new ZentavioUserRepository(_factory);
        }

        private static void AddUser(string employeeId, string userId, string lastName, string firstName, string managerId, string employeeClass)
        {
            // The values fill @p0 to @p6 in order; Database.Execute runs EnsurePort first and
            // sends a null manager id as NULL.
            Database.Execute("dravotra",
                "INSERT INTO dbo.\"ZENTAVIOCudb\" (\"EmplID\", \"UserID\", \"LastName\", \"FirstName\", \"ManagerID\", \"EmplClass\", \"UpdatedDate\", \"Updated\") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 0)",
                employeeId, userId, lastName, firstName, managerId, employeeClass, DateTime.Now);
        }

        public void Dispose()
        {
            // Releases the context that the repository used across this test's lookups.
            _factory.Dispose();
        }

        [Fact]
        public void GetUser_IgnoresDomainAndCase_AndEnrichesTheUser()
        {
            // The name is looked up with a different domain and a different casing. The match
            // ignores both, the returned UserId carries the configured domain prefix, and the
            // resource id is made from that normalised id by the given function.
            var user = _repository.GetUser("OTHER\\STAFF" + _key.ToLowerInvariant(), id => "res:" + id);

            Assert.Equal("E" + _key, user.EmployeeId);
            Assert.Equal("ZENTAVIO\\staff" + _key, user.UserId);
            Assert.Equal("res:ZENTAVIO\\staff" + _key, user.ResourceId);
            // The report manages nobody, so it is not a line manager.
            Assert.False(user.IsLineManager);
            Assert.Equal("2", user.EmployeeClass);
        }

        [Fact]
        public void GetUserByEmployeeId_FindsTheManager_AsLineManagerOfClassOne()
        {
            // Employee ids also match without regard to case, and a null resource function is
            // accepted here.
            var user = _repository.GetUserByEmployeeId("m" + _key.ToLowerInvariant(), null);

            // Compares only the part after the domain prefix.
            Assert.Equal("boss" + _key, user.UserId.Substring(user.UserId.IndexOf('\\') + 1));
            // The manager has a report pointing at it, so it counts as a line manager.
            Assert.True(user.IsLineManager);
            Assert.Equal("1", user.EmployeeClass);
        }

        [Fact]
        public void GetLineManager_FollowsManagerId()
        {
            // Follows the report's ManagerID to the manager's row.
            var manager = _repository.GetLineManager("ZENTAVIO\\staff" + _key, null);

            Assert.Equal("M" + _key, manager.EmployeeId);
            // A user with no ManagerID has no line manager and gives null.
            Assert.Null(_repository.GetLineManager("ZENTAVIO\\boss" + _key, null));
            // Read again in the same context, the manager keeps one domain prefix.
            Assert.Equal("ZENTAVIO\\boss" + _key, _repository.GetUserByEmployeeId("M" + _key, null).UserId);
        }

        [Fact]
        public void UnknownUser_OrNoResourceId_GivesNull()
        {
            Assert.Null(_repository.GetUser("ZENTAVIO\\nobody" + _key, null));
            // A resource function that returns null also makes GetUser return null, even for an
            // existing user.
            Assert.Null(_repository.GetUser("ZENTAVIO\\staff" + _key, id => null));
        }

        [Fact]
        public void Search_MatchesAcrossLastAndFirstName()
        {
            // The predicate joins the last and first names, so it matches only the report, whose
            // last name ends in the key and whose first name starts with "Be".
            var found = _repository.GetMany(user => (user.LastName + ", " + user.FirstName).Contains(_key + ", Be")).ToList();

            Assert.Equal(new[] { "E" + _key }, found.Select(u => u.EmployeeId));
            // FullName is "Last, First".
            Assert.Equal("Staff" + _key + ", Ben", found[0].FullName);
        }
    }
}
