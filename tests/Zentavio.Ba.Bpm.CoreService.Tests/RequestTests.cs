/*
 * Drives the three request kinds through the generic request manager proxy and checks both the
 * in-process engine's job state and the data stored through the data manager. A request is created
 * with a create phase and opened at a node, which returns a session id. It is then completed with
 * that session id, optionally progressing to the next activity. Jobs are read straight from the
 * engine singleton, because the engine runs inside the test process. Where the create call does
 * not name the job, the new job is found by comparing the engine's job ids before and after the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using TotalAgilityEngine;
using Xunit;
using Zentavio.Ba.Bpm.ClientProxy;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Dto.Requests;
using Zentavio.Ba.Bpm.Shared.ProcessPhases;

namespace Zentavio.Ba.Bpm.CoreService.Tests
{
    /// <summary>
    /// The three request kinds through GenericRequestManagerProxy against the process maps of
    /// Zentavio.Ba.Bpm.Host/TotalAgility.seed.xml (engine in this process).
    /// </summary>
    [Collection("CoreService")]
    public class RequestTests
    {
        private static readonly ZentavioUserDto John = new ZentavioUserDto { UserId = "ZENTAVIO\\jdoe", ResourceId = "R0000000000000000000000000000010", FullName = "Doe, John" };
        private static readonly Dictionary<string, object> NoParameters = new Dictionary<string, object>();

        private static EngineJob Job(string jobId)
        {
            return Engine.Instance.Jobs[jobId];
        }

        [Fact]
        public void StaffTransfer_IsCreatedOpenedProgressedAndCompleted()
        {
            var proxy = new GenericRequestManagerProxy<StaffTransferDto>();
            var transfer = new StaffTransferDto
            {
                EmployeeId = "E1", EmployeeFirstName = "Eve", EmployeeLastName = "Adams", NewJobStartDate = DateTime.Today,
                StaffTransferPositionOld = new StaffTransferPositionDto { CostCentre = "CC1", SectionName = "Old" },
                StaffTransferPositionNew = new StaffTransferPositionDto { CostCentre = "CC2", SectionName = "Payments" }
            };

            // Creating the request stores the transfer and starts a job. The reference starts with
            // TR, and the job's requested-for variable is built as last name, comma, first name
            // from the DTO.
            var created = proxy.CreateRequest(new ProcessRequestContextDto<StaffTransferDto>(John, null, "StaffTransfer", transfer, NoParameters), StaffTransferPhases.Create);
            Assert.StartsWith("TR", created.RequestReference);
            Assert.Equal("Adams, Eve", Job(created.TaJobId).Variables["wqfRequestedFor"].Value);
            Assert.Equal(created.RequestReference, new DataManagerProxy().GetStaffTransferByTaJobId(created.TaJobId).RequestReference);

            // Opens the activity at node 1 of the new job; the returned session id is reused by
            // the completion calls below.
            var opened = proxy.OpenRequest(new TakeActivityRequestContextDto<StaffTransferDto>(John, null, created.TaJobId, 1, 0));
            // The summary input variable is filled from the new position's section name.
            Assert.Equal("Payments", opened.InputVariables["wqfSummary"]);
            Assert.Equal("Payments", opened.RequestData.StaffTransferPositionNew.SectionName);
            Assert.Equal("Eve", proxy.RetrieveForCompletion(new TakeActivityRequestContextDto<StaffTransferDto>(John, null, created.TaJobId, 1, 0)).EmployeeFirstName);

            // Only the DTO changes here. Completion carries the office location to both the job
            // variable and the stored row, as the two checks after it confirm.
            opened.RequestData.StaffTransferPositionNew.OfficeLocation = "B-12";
            ActivityDto next;
            var openedData = new CompleteActivityRequestContextDto<StaffTransferDto>(John, opened.SessionId, created.TaJobId, 1, 0, opened.RequestData);
            // Completing with a named next step moves the job to node 2, which the final
            // completion then addresses.
            Assert.True(proxy.CompleteRequestAndProgress(openedData, StaffTransferPhases.SpaceAllocationComplete, "IT access", out next));
            Assert.Equal(2, next.NodeId);
            Assert.Equal("B-12", Job(created.TaJobId).Variables["OFFICE_LOCATION"].Value);
            Assert.Equal("B-12", new DataManagerProxy().GetStaffTransferByTaJobId(created.TaJobId).StaffTransferPositionNew.OfficeLocation);

            // This last completion finishes the process, so the job's engine status becomes
            // JobComplete.
            Assert.True(proxy.CompleteRequest(new CompleteActivityRequestContextDto<StaffTransferDto>(John, opened.SessionId, created.TaJobId, 2, 0, opened.RequestData), StaffTransferPhases.ITAccessComplete));
            Assert.Equal(Engine.JobComplete, Job(created.TaJobId).Status);
        }

        [Fact]
        public void ItAdditionalTask_IsCreatedListedAndCompleted()
        {
            var proxy = new GenericRequestManagerProxy<ItAdditionalTaskDto>();
            // A unique parent job id lets GetItAdditionalTasks return exactly this test's task.
            var parent = CoreServiceFixture.Key("P");
            var task = new ItAdditionalTaskDto { CaseJobId = "CASE", ParentJobId = parent, SubmittedTo = "IT Support", TaskDescription = "Create the account", State = ItAdditionalTaskDto.TaskStatusOpen };

            var created = proxy.CreateRequest(new ProcessRequestContextDto<ItAdditionalTaskDto>(John, null, "AdHocTask", task, NoParameters), AdHocTaskPhases.Create);
            Assert.Equal(created.Id, new DataManagerProxy().GetItAdditionalTasks(parent).Single().Id);

            var opened = proxy.OpenRequest(new TakeActivityRequestContextDto<ItAdditionalTaskDto>(John, null, created.AdditionalTaskJobId, 1, 0));
            // The task description reaches the job as the PTASKTEXT input variable.
            Assert.Equal("Create the account", opened.InputVariables["PTASKTEXT"]);

            // The created DTO, carrying its new state and comment, is what gets completed. The
            // comment lands in the job's PAPPCOMMENT variable and the state in the stored task.
            created.State = ItAdditionalTaskDto.TaskStatusRejected;
            created.Comment = "No licence left";
            ActivityDto next;
            Assert.True(proxy.CompleteRequestAndProgress(new CompleteActivityRequestContextDto<ItAdditionalTaskDto>(John, opened.SessionId, created.AdditionalTaskJobId, 1, 0, created), AdHocTaskPhases.TaskComplete, "Review", out next));

            Assert.Equal(2, next.NodeId);
            Assert.Equal("No licence left", Job(created.AdditionalTaskJobId).Variables["PAPPCOMMENT"].Value);
            Assert.Equal(ItAdditionalTaskDto.TaskStatusRejected, new DataManagerProxy().GetItAdditionalTask(created.Id).State);
        }

        [Fact]
        public void NullEntity_RequestRunsWithoutStoredData()
        {
            var proxy = new GenericRequestManagerProxy<NullEntityDto>();
            // Snapshot of job ids taken before the call; afterwards the only NullEntity job
            // missing from it is the one this test created.
            var before = Engine.Instance.Jobs.Keys.ToList();

            Assert.NotNull(proxy.CreateRequest(new ProcessRequestContextDto<NullEntityDto>(John, null, "NullEntity", new NullEntityDto(), new Dictionary<string, object> { { "COMMENT", "please" } }), new ProcessPhase("NullEntity", "Create")));
            var jobId = Engine.Instance.Jobs.Values.Single(j => j.Process.Name == "NullEntity" && !before.Contains(j.Id)).Id;

            var opened = proxy.OpenRequest(new TakeActivityRequestContextDto<NullEntityDto>(John, null, jobId, 1, 0));
            Assert.Equal("please", opened.InputVariables["COMMENT"]);
            // With no stored entity, data travels only as extra parameters, and completion writes
            // them to job variables.
            Assert.True(proxy.CompleteRequest(new CompleteActivityRequestContextDto<NullEntityDto>(John, opened.SessionId, jobId, 1, 0, new NullEntityDto(), new Dictionary<string, object> { { "COMMENT", "approved" } }), new ProcessPhase("NullEntity", "Approve")));

            Assert.Equal("approved", Job(jobId).Variables["COMMENT"].Value);
        }

        [Fact]
        public void CreateRequest_WhenTheEntityCannotBeStored_TerminatesTheJobItCreated()
        {
            var proxy = new GenericRequestManagerProxy<ItAdditionalTaskDto>();
            var before = Engine.Instance.Jobs.Keys.ToList();
            // CaseJobId and ParentJobId are required columns.
            var task = new ItAdditionalTaskDto { TaskDescription = "No parent" };

            // The DTO lacks required columns, so storing it fails after the job has started. The
            // service answers with a generic fault.
            var fault = Assert.ThrowsAny<FaultException>(() => proxy.CreateRequest(new ProcessRequestContextDto<ItAdditionalTaskDto>(John, null, "AdHocTask", task, NoParameters), AdHocTaskPhases.Create));

            Assert.Equal("Error when creating request", fault.Message);
            var job = Engine.Instance.Jobs.Values.Single(j => j.Process.Name == "AdHocTask" && !before.Contains(j.Id));
            Assert.Equal(Engine.JobTerminated, job.Status);
            // The job started by the failed create is terminated, with its state set to Cancelled.
            Assert.Equal("Cancelled", job.State);
        }

        [Fact]
        public void OpenRequest_OfAnUnknownJob_Faults()
        {
            var proxy = new GenericRequestManagerProxy<NullEntityDto>();

            var fault = Assert.ThrowsAny<FaultException>(() => proxy.OpenRequest(new TakeActivityRequestContextDto<NullEntityDto>(John, null, "NOSUCHJOB", 1, 0)));

            Assert.Equal("Error when opening request", fault.Message);
        }

        [Fact]
        public void CompleteRequest_InAnUnknownSession_FaultsAndLeavesTheActivityPending()
        {
            var proxy = new GenericRequestManagerProxy<NullEntityDto>();
            var before = Engine.Instance.Jobs.Keys.ToList();
            proxy.CreateRequest(new ProcessRequestContextDto<NullEntityDto>(John, null, "NullEntity", new NullEntityDto(), NoParameters), new ProcessPhase("NullEntity", "Create"));
            var jobId = Engine.Instance.Jobs.Values.Single(j => j.Process.Name == "NullEntity" && !before.Contains(j.Id)).Id;

            // An unknown session id makes the completion fail with a generic fault.
            var fault = Assert.ThrowsAny<FaultException>(() => proxy.CompleteRequest(new CompleteActivityRequestContextDto<NullEntityDto>(John, "NOSUCHSESSION", jobId, 1, 0, new NullEntityDto()), new ProcessPhase("NullEntity", "Approve")));

            Assert.Equal("Error when completing request", fault.Message);
            // Reopening shows the job still at node 1, so the failed completion did not move it
            // on.
            Assert.Equal(1, proxy.OpenRequest(new TakeActivityRequestContextDto<NullEntityDto>(John, null, jobId, 1, 0)).CurrentActivity.NodeId);
        }
    }
}
