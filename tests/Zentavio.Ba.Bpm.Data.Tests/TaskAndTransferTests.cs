/*
 * Exercises the task and staff-transfer repositories against the database. Save stages changes
 * through a repository and then commits with a UnitOfWork on the same factory. Read uses a new
 * factory, so results come from the database and not from entities tracked while saving. Job and
 * parent ids come from Database.NewKey, so rows from other tests and runs never match.
 */
using System;
using System.Data.Entity.Validation;
using System.Linq;
using Xunit;
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Data.Repositories;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.Data.Tests
{
    /// <summary>
    /// IT additional tasks and staff transfers written through RepositoryBase and UnitOfWork, read
    /// back through fresh contexts.
    /// </summary>
    public class TaskAndTransferTests
    {
        public TaskAndTransferTests()
        {
            // Moves the connection strings to PGPORT before any factory connects.
            Database.EnsurePort();
        }

        /// <summary>
        /// Builds a task that passes validation; tests change single fields to update it or to make
        /// it invalid.
        /// </summary>
        private static ItAdditionalTask NewTask(string parentJobId, string jobId)
        {
            return new ItAdditionalTask
            {
                CaseJobId = "CASE", ParentJobId = parentJobId, AdditionalTaskJobId = jobId,
                State = ItAdditionalTask.TaskStatusOpen, SubmittedDate = new DateTime(2024, 3, 5, 10, 30, 0), TaskDescription = "Create mailbox"
            };
        }

        private static void Save(Action<ItAdditionalTaskRepository> write)
        {
            using (var factory = new DravotraDatabaseFactory())
            {
                write(new ItAdditionalTaskRepository(factory));
                // The UnitOfWork is built on the factory the repository used, which is how the
                // staged changes reach the database.
                new UnitOfWork(factory).Commit();
            }
        }

        private static T Read<T>(Func<ItAdditionalTaskRepository, T> read)
        {
            // A fresh factory means the lookup cannot be answered from entities tracked while
            // saving.
            using (var factory = new DravotraDatabaseFactory())
                return read(new ItAdditionalTaskRepository(factory));
        }

        [Fact]
        public void ItAdditionalTasks_AreReadByJobId_ParentAndId()
        {
            var parent = Database.NewKey("P");
            var first = NewTask(parent, Database.NewKey("J"));
            var second = NewTask(parent, Database.NewKey("J"));
            Save(repository => { repository.Add(first); repository.Add(second); });

            // The commit fills in the ids, and the second task gets the higher one.
            Assert.True(first.Id > 0 && second.Id > first.Id);
            var byJob = Read(repository => repository.GetByTaJobId(second.AdditionalTaskJobId));
            Assert.Equal(second.Id, byJob.Id);
            // The submitted date comes back exactly, to the second.
            Assert.Equal(new DateTime(2024, 3, 5, 10, 30, 0), byJob.SubmittedDate);
            // The parent lookup must return exactly the two tasks, first before second.
            Assert.Equal(new[] { first.Id, second.Id }, Read(repository => repository.GetByParentId(parent)).Select(t => t.Id));
            // GetById takes a long, hence the cast of the task's Id.
            Assert.Equal(first.AdditionalTaskJobId, Read(repository => repository.GetById((long)first.Id)).AdditionalTaskJobId);
        }

        [Fact]
        public void UpdateAndDelete_GoThroughTheUnitOfWork()
        {
            var task = NewTask(Database.NewKey("P"), Database.NewKey("J"));
            Save(repository => repository.Add(task));

            // The task from the first save is now detached. Update in a new context has to persist
            // these changes, which the read below confirms.
            task.State = ItAdditionalTask.TaskStatusCompleted;
            task.Completed = true;
            Save(repository => repository.Update(task));
            Assert.True(Read(repository => repository.GetByTaJobId(task.AdditionalTaskJobId)).Completed);

            // Delete takes a predicate and removes every task under this parent once the commit
            // runs.
            Save(repository => repository.Delete(t => t.ParentJobId == task.ParentJobId));
            Assert.Empty(Read(repository => repository.GetByParentId(task.ParentJobId)));
        }

        [Fact]
        public void GetByTaJobId_WithoutSuchTask_Throws()
        {
            // A job id with no task throws instead of returning null.
            Assert.Throws<InvalidOperationException>(() => Read(repository => repository.GetByTaJobId(Database.NewKey("NONE"))));
        }

        [Fact]
        public void Commit_OfAnInvalidTask_ThrowsAndWritesNothing()
        {
            var task = NewTask(Database.NewKey("P"), Database.NewKey("J"));
            // Without CaseJobId the task fails entity validation.
            task.CaseJobId = null;

            // Validation fails inside Commit, and the next assertion confirms that no row was
            // written.
            Assert.Throws<DbEntityValidationException>(() => Save(repository => repository.Add(task)));
            Assert.Empty(Read(repository => repository.GetByParentId(task.ParentJobId)));
        }

        [Fact]
        public void StaffTransfer_IsStoredWithItsPositions_AndUpdatedDetached()
        {
            var jobId = Database.NewKey("ST");
            var transfer = new StaffTransfer
            {
                TaJobId = jobId, EmployeeId = "E1", EmployeeFirstName = "Ben", EmployeeLastName = "Staff",
                NewJobStartDate = new DateTime(2024, 4, 1),
                StaffTransferPositionOld = new StaffTransferPosition { CostCentre = "100", OfficeLocation = "T1" },
                StaffTransferPositionNew = new StaffTransferPosition { CostCentre = "200", OfficeLocation = "B2", IsLineManager = true }
            };
            using (var factory = new DravotraDatabaseFactory())
            {
                new StaffTransferRepository(factory).Add(transfer);
                // One commit stores the transfer together with both its positions.
                new UnitOfWork(factory).Commit();
            }

            // The nested new position and the transfer itself both change on the detached graph;
            // Update in a fresh context must persist both.
            transfer.StaffTransferPositionNew.OfficeLocation = "G3";
            transfer.RequestReference = "TR00001";
            using (var factory = new DravotraDatabaseFactory())
            {
                new StaffTransferRepository(factory).Update(transfer);
                new UnitOfWork(factory).Commit();
            }

            using (var factory = new DravotraDatabaseFactory())
            {
                // This repository's GetById takes the job id string, not a numeric id.
                var stored = new StaffTransferRepository(factory).GetById(jobId);
                Assert.Equal("TR00001", stored.RequestReference);
                // The old position stays as first stored, and the new position keeps IsLineManager
                // alongside its changed office.
                Assert.Equal("100", stored.StaffTransferPositionOld.CostCentre);
                Assert.Equal("G3", stored.StaffTransferPositionNew.OfficeLocation);
                Assert.True(stored.StaffTransferPositionNew.IsLineManager);
            }
        }
    }
}
