/*
 * Inserts one employee source row per test into the cudb database and reads it back through
 * CudbContext. It then builds history, cost center, account and link entities from that row and
 * commits them through the history database factory. Finally it finds them again with the
 * entities' key expressions compiled and applied to loaded rows. A fresh key per test keeps rows
 * from other tests and runs from matching.
 */
using System;
using System.Linq;
using Xunit;
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Data.Repositories;
using Zentavio.Ba.Bpm.Model.Edmx;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.Data.Tests
{
    /// <summary>
    /// CudbContext reading the employee source table, and its rows matched against the Dravotra
    /// reference rows as the employee sync does (all rows loaded, key expressions compiled).
    /// </summary>
    public class CudbTests
    {
        private readonly string _key = Database.NewKey("");

        public CudbTests()
        {
            // The login and cost center are written with surrounding spaces, and the responsible
            // person as NULL. The reads below show how these values come back.
            Database.Execute("cudb",
                "INSERT INTO dbo.\"IDSync_Master\" (\"Employee_ID\", \"AD_login\", \"First_Name\", \"Last_Name\", \"E_mail_address\", \"Bravelor_costcentre\", \"Bravelor_costcentre_responsible\", \"Department_id\", \"Job_start_date\") VALUES (@p0, @p1, 'Ben', @p2, @p3, @p4, NULL, 7, @p5)",
                "E" + _key, " login" + _key + " ", "Staff" + _key, "ben" + _key + "@example.test", " CC" + _key, new DateTime(2020, 1, 2));
        }

        private IDSync_Master ReadEntry()
        {
            using (var cudb = new CudbContext())
                return cudb.IDSync_Master.Where(e => e.Employee_ID == "E" + _key).ToList().Single();
        }

        [Fact]
        public void CudbContext_ReadsIdSyncMasterRows()
        {
            var entry = ReadEntry();

            Assert.Equal("Staff" + _key, entry.Last_Name);
            // The cost center comes back through the context with its leading space kept.
            Assert.Equal(" CC" + _key, entry.Bravelor_costcentre);
            Assert.Null(entry.Bravelor_costcentre_responsible);
            Assert.Equal(7, entry.Department_id);
            Assert.Equal(new DateTime(2020, 1, 2), entry.Job_start_date);
            using (var cudb = new CudbContext())
                Assert.Contains(cudb.IDSync_Master.ToList(), e => e.Employee_ID == "E" + _key);
        }

        [Fact]
        public void StoredReferenceRows_AreFoundByTheEntrysKeyExpressions()
        {
            var entry = ReadEntry();
            var history = EmployeeHistory.Create(entry);
            var costCenter = CostCenter.Create(entry);
            var account = Account.Create(entry);
            // Only the cost center and the account link are passed in, and one commit then stores
            // the history, cost center, account and link together.
            history.WireDependants(costCenter, null, null, null, null, EmployeeAccount.Create(account, history));
            using (var factory = new DravotraDatabaseFactory())
            {
                new EmployeeHistoryRepository(factory).Add(history);
                new UnitOfWork(factory).Commit();
            }

            using (var factory = new DravotraDatabaseFactory())
            {
                var repository = new EmployeeHistoryRepository(factory);
                // All cost centers are loaded, and the compiled key expression is applied in
                // memory, so the match must hold on loaded objects, not only in SQL.
                var storedCostCenter = repository.GetCostCenters(c => true).Where(CostCenter.GetPrimaryKeyExpression(entry).Compile()).Single();
                // A NULL responsible person in the source row is stored as "Not available".
                Assert.Equal("Not available", storedCostCenter.ResponsiblePerson);
                var storedAccount = repository.GetAccounts(a => true).Where(Account.GetPrimaryKeyExpression(entry).Compile()).Single();
                Assert.Equal(history.Id, storedAccount.EmployeeAccounts.Single().EmployeeHistory.Id);
                // GetById takes a long, hence the cast of the history id.
                Assert.Equal(costCenter.Id, repository.GetById((long)history.Id).CostCenterId);
            }
        }
    }
}
