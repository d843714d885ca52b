/*
 * Tests of DashboardBL and its providers against the stub systems that the "dashboard" collection
 * starts. Each DashboardBL gets a fresh MemoryCache and a list of provider IDs, gathers tasks or
 * open requests for a user, and collects provider failures as strings in Exceptions instead of
 * throwing. Other tests build TotalAgilityProvider and ServiceNowProvider directly over one
 * ProviderCache, or call CisClient and UserProvider on their own.
 */
using System;
using System.Linq;
using Xunit;
using ZENTAVIO.BPM.Dashboard.BusinessLogic;
using ZENTAVIO.BPM.Dashboard.Clients;
using ZENTAVIO.BPM.Dashboard.DataProviders;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;

namespace ZENTAVIO.BPM.Dashboard.Tests
{
    [Collection("dashboard")]
    public class DashboardTests
    {
        private static CfgDataProviderElement Provider(string id)
        {
            // Single throws when the ID is not configured or appears twice, so a mistyped provider
            // ID fails here.
            return Config.ProviderSettings.Providers.OfType<CfgDataProviderElement>().Single(p => p.Id == id);
        }

        [Theory]
        [InlineData("TA", "Finance share, read|Group queue task|Laptop, standard|Start 01.02.2027, Finance")]
        [InlineData("SNOW", "Laptop for Carla Jones")]
        [InlineData("CMA", "Invoice 4711|Purchase Order 815")]
        [InlineData("SAPC", "Bob Smith / 05.12.2026 / Client visit Berlin|Carla Jones / 07.12.2026 / Trip to Vienna")]
        [InlineData("SPT", "ERP roles - Q3 review|Finance share - Q4 review")]
        [InlineData("WKD", "Expense Report: Carla Jones|Time Off Request: Bob Smith 22.12.2026")]
        [InlineData("ISC", "Candidate A. Miller, Analyst")]
        [InlineData("ALF", "Contract Acme - v2|Policy Approval")]
        public void PendingTasks_ComeFromEachProviderForTheUser(string providerId, string summaries)
        {
            // Only this one provider is queried, so every task must carry its ID. The summaries
            // are sorted ordinally so the expected string does not depend on the order the
            // provider returns them.
            var dashboard = new DashboardBL(new MemoryCache(), new[] { providerId });

            var tasks = dashboard.GetTasks(SystemsFixture.Jane);

            Assert.Empty(dashboard.Exceptions);
            Assert.All(tasks, t => Assert.Equal(providerId, t.ProviderID));
            Assert.Equal(summaries, string.Join("|", tasks.Select(t => t.Summary).OrderBy(s => s, StringComparer.Ordinal)));
        }

        [Fact]
        public void OpenRequests_ComeFromTotalAgilityAndServiceNow()
        {
            // CMA and WKD are queried as well, but all five expected IDs come from TA and SNOW.
            var dashboard = new DashboardBL(new MemoryCache(), new[] { "TA", "SNOW", "CMA", "WKD" });

            var requests = dashboard.GetOpenRequests(SystemsFixture.Jane);

            Assert.Equal(new[] { "0003001", "0003002", "INC0030001", "INC0030002", "RITM0020001" },
                requests.Select(r => r.RequestID).OrderBy(r => r, StringComparer.Ordinal));
            // Two tickets under one number are one request for "2 people".
            Assert.Equal("2 people", requests.Single(r => r.RequestID == "0003001").RequestedFor);
        }

        [Fact]
        public void RequestSearch_FindsTheUsersTicketsAndFiltersCachedRequests()
        {
            var cache = new MemoryCache();
            // Both providers share one ProviderCache over the same MemoryCache, and each gets its
            // own UserProvider over that cache.
            var providerCache = new ProviderCache(cache, Config.ProviderSettings.cacheSettings);
            var ta = new TotalAgilityProvider(providerCache, new UserProvider(cache), Provider("TA"));
            var snow = new ServiceNowProvider(providerCache, new UserProvider(cache), Provider("SNOW"));

            // GetAllRequests includes closed requests, so 0003003 appears here marked Closed, and
            // the Closed search below returns only that request.
            var all = ta.GetAllRequests(SystemsFixture.Jane, 100);
            // With "INC" and "Incidents" in the search, only the two INC tickets come back;
            // RITM0020001 from the open requests does not.
            var incidents = snow.SearchRequests(new DashboardSearchRequest(SystemsFixture.Jane, BaseProvider.ReqState.Open,
                "jdoe", "", "INC", "Incidents", "", "", "", null, null), 100);

            Assert.Equal(new[] { "0003001", "0003002", "0003003" }, all.Select(r => r.RequestID).OrderBy(r => r));
            Assert.True(all.Single(r => r.RequestID == "0003003").Closed);
            Assert.Equal(new[] { "INC0030001", "INC0030002" }, incidents.Select(r => r.RequestID).OrderBy(r => r));
            var closed = ta.SearchRequests(new DashboardSearchRequest(SystemsFixture.Jane, BaseProvider.ReqState.Closed,
                "jdoe", "", "", "", "", "", "", null, null), 100);
            Assert.Equal(new[] { "0003003" }, closed.Select(r => r.RequestID));
        }

        [Fact]
        public void UnknownUser_GetsNoTasksAndCisRefusesTheAccount()
        {
            var dashboard = new DashboardBL(new MemoryCache(), new[] { "TA", "SNOW", "CMA", "SAPC", "SPT", "WKD", "ISC", "ALF" });

            // Every provider answers an unknown user with no tasks rather than an error, so
            // Exceptions stays empty; CisClient refuses the account by throwing
            // ApplicationException.
            var tasks = dashboard.GetTasks(new DBUser { UserId = "nobody", FullName = "Nobody" });

            Assert.Empty(tasks);
            Assert.Empty(dashboard.Exceptions);
            Assert.Throws<ApplicationException>(() => new CisClient().GetUser("nobody"));
        }

        [Fact]
        public void FailingProvider_IsReportedAndTheOthersStillAnswer()
        {
            // The HR provider needs an Oracle server; none answers on this machine.
            // "XX" names no configured provider and is passed over.
            var dashboard = new DashboardBL(new MemoryCache(), new[] { "HR", "XX", "SNOW" });

            var tasks = dashboard.GetTasks(SystemsFixture.Jane);

            Assert.Equal(new[] { "RITM0010001" }, tasks.Select(t => t.RequestID));
            // The HR failure becomes exactly one string in Exceptions, starting with a fixed text,
            // while SNOW's task is still returned.
            Assert.StartsWith("Error: Retrieving data from HR failed.", Assert.Single(dashboard.Exceptions));
        }

        [Fact]
        public void UserMissingFromCis_IsLookedUpInActiveDirectory()
        {
            // dbrown is in slapd of stubs/ldap (started by .ci/run on 127.0.0.1:3890), not in CIS.
            var user = new UserProvider(new MemoryCache()).GetUserByUserId("ZENTAVIO\\dbrown");

            // Name, e-mail and employee number from the directory entry are joined into one string
            // and compared together.
            Assert.Equal("Brown, Dan|dan.brown@mail.example|012348", user.FullName + "|" + user.EmailAddress + "|" + user.EmployeeId);
        }
    }
}
