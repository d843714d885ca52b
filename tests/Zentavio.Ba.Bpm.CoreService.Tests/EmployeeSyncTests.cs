using System;
using System.Linq;
using Quartz;
using Quartz.Impl;
using Xunit;
using Zentavio.Ba.Bpm.Processing.Jobs;

namespace Zentavio.Ba.Bpm.CoreService.Tests
{
    /// <summary>
    /// EmployeeSyncJob over PostgreSQL: reads the whole IDSync_Master table of the cudb database
    /// and brings the employee histories of the dravotra database in line with it.
    /// </summary>
    [Collection("CoreService")]
    public class EmployeeSyncTests
    {
        private static void Run()
        {
            new EmployeeSyncJob().Execute(null).GetAwaiter().GetResult();
        }

        private static object Count(string sql, params object[] values)
        {
            return Convert.ToInt32(CoreServiceFixture.Scalar("dravotra", sql, values));
        }

        private static void AddEntry(string id, string lastName)
        {
            CoreServiceFixture.Scalar("cudb",
                "INSERT INTO dbo.\"IDSync_Master\" (\"Employee_ID\", \"AD_login\", \"First_Name\", \"Last_Name\", \"E_mail_address\", \"Bravelor_costcentre\", \"Department_description\") VALUES (@p0, @p1, 'Nina', @p2, @p3, @p4, 'Finance')",
                id, "l" + id, lastName, id + "@corp.example", "CC-" + id);
        }

        [Fact]
        public void NewUnchangedChangedAndLeavingEmployees_AreSynchronised()
        {
            var id = CoreServiceFixture.Key("S");
            var other = CoreServiceFixture.Key("S");
            const string histories = "SELECT count(*) FROM dbo.\"EmployeeHistory\" WHERE \"EmployeeHrId\" = @p0";
            try
            {
                AddEntry(id, "Hale");
                Run();
                Assert.Equal(1, Count("SELECT count(*) FROM dbo.\"EmployeeHistory\" h JOIN dbo.\"CostCenter\" c ON c.\"Id\" = h.\"CostCenterId\" WHERE h.\"EmployeeHrId\" = @p0 AND h.\"Active\" AND c.\"Description\" = @p1", id, "CC-" + id));
                Assert.Equal(1, Count("SELECT count(*) FROM dbo.\"EmployeeAccount\" ea JOIN dbo.\"EmployeeHistory\" h ON h.\"Id\" = ea.\"EmployeeId\" JOIN dbo.\"Account\" a ON a.\"Id\" = ea.\"AccountId\" WHERE h.\"EmployeeHrId\" = @p0 AND a.\"AccountName\" = @p1", id, "l" + id));

                // An unchanged employee keeps its history while a new one is added in the same run.
                AddEntry(other, "Park");
                Run();
                Assert.Equal(1, Count(histories, id));
                Assert.Equal(1, Count(histories + " AND \"Active\"", other));

                // A changed row replaces the active history; the old one stays, inactive.
                CoreServiceFixture.Scalar("cudb", "UPDATE dbo.\"IDSync_Master\" SET \"Last_Name\" = 'Hale-Moss', \"Department_description\" = 'Legal' WHERE \"Employee_ID\" = @p0", id);
                Run();
                Assert.Equal("Hale-Moss", CoreServiceFixture.Scalar("dravotra", "SELECT \"LastName\" FROM dbo.\"EmployeeHistory\" WHERE \"EmployeeHrId\" = @p0 AND \"Active\"", id));
                Assert.Equal(1, Count(histories + " AND NOT \"Active\" AND \"LastName\" = 'Hale'", id));
                // Both rows link to the one account, which stays active; no second account is made.
                const string links = "SELECT count(*) FROM dbo.\"EmployeeAccount\" ea JOIN dbo.\"EmployeeHistory\" h ON h.\"Id\" = ea.\"EmployeeId\" WHERE h.\"EmployeeHrId\" = @p0";
                Assert.Equal(2, Count(histories, id));
                Assert.Equal(2, Count(links, id));
                Assert.Equal(1, Count(links.Replace("count(*)", "count(DISTINCT ea.\"AccountId\")"), id));
                Assert.Equal(1, Count("SELECT count(*) FROM dbo.\"Account\" WHERE \"AccountName\" = @p0", "l" + id));
                Assert.Equal(1, Count("SELECT count(*) FROM dbo.\"Account\" WHERE \"AccountName\" = @p0 AND \"Active\"", "l" + id));

                // A leaver (gone from the directory) is deactivated, with the account only it used.
                CoreServiceFixture.Scalar("cudb", "DELETE FROM dbo.\"IDSync_Master\" WHERE \"Employee_ID\" = @p0", id);
                Run();
                Assert.Equal(0, Count(histories + " AND \"Active\"", id));
                Assert.Equal(0, Count("SELECT count(*) FROM dbo.\"Account\" WHERE \"AccountName\" = @p0 AND \"Active\"", "l" + id));
            }
            finally
            {
                CoreServiceFixture.Scalar("cudb", "DELETE FROM dbo.\"IDSync_Master\" WHERE \"Employee_ID\" IN (@p0, @p1)", id, other);
            }
        }

        [Fact]
        public void TheHostsScheduler_RunsTheSyncNightlyFromTheJobFile()
        {
            // The fixture's SchedulerHost started the scheduler named in App.config's quartz section.
            var scheduler = new StdSchedulerFactory().GetScheduler().GetAwaiter().GetResult();

            var job = scheduler.GetJobDetail(new JobKey("EmployeeSyncJob", "Zentavio")).GetAwaiter().GetResult();
            var trigger = (ICronTrigger)scheduler.GetTriggersOfJob(job.Key).GetAwaiter().GetResult().Single();

            Assert.Equal(typeof(EmployeeSyncJob), job.JobType);
            Assert.Equal("0 0 2 * * ?", trigger.CronExpressionString);
        }
    }
}
