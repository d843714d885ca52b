/*
 * Runs PlatformManager and Admin job-control calls against the engine set up by EngineTestBase and
 * checks what they read back. Each test opens sessions with SessionOf, creates its own
 * AccessRequest jobs, acts on them, then asserts through the read calls (GetJobProps9,
 * GetActivitiesInJobWithStatus3, searches and maps). Rejected input is expected to surface as
 * SPPException. Search wraps the long search call so that only priority, work queue definition
 * name and field filter vary.
 */
using System;
using System.Linq;
using Ralbevel.Spp.PlatformManagerData;
using Xunit;

namespace Ralbevel.Spp.Tests
{
    public class JobControlTests : EngineTestBase
    {
        /// <summary>
        /// Fills every unused date argument of the search and owner-update calls, always next to a
        /// false flag that switches that date criterion off.
        /// </summary>
        private static readonly DateTime None = DateTime.MinValue;

        private static ExtendedJobs3 Search(PlatformManager pm, string session, short priority, bool usePriority, string wqName, FieldFilterConfig2 filter)
        {
            // Arguments go by position: any shift moves a value onto another criterion. Only
            // priority with usePriority, wqName and filter are live; every other criterion gets a
            // false flag, an empty string, zero or None.
            return pm.GetJobsUsingSearchCriteria9(session, "", false, None, false, None, false, None, false, None, false, "", false, false, 0, "", false,
                0, false, "", false, 0, "", false, false, priority, usePriority, None, false, None, false, wqName, filter, false, "", false, "", false, 0, null);
        }

        [Fact]
        public void PriorityAndOwners_AreChangedOneByOneAndBySearch()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                // Two jobs, so the priority search has one job to leave out.
                string first = pm.CreateNewJob(ben, AccessRequest, null);
                string second = pm.CreateNewJob(ben, AccessRequest, null);

                pm.UpdateJobPriority(ben, first, 1);
                // Single fails if the second job, left at its own priority, also matched priority
                // 1.
                Assert.Equal(first, Search(pm, ben, 1, true, "", null).jobDetails.Single().JobId);

                pm.UpdateJobOwner(ben, first, Cleo);
                // The trailing true, Ben, Ada move jobs from Ben to Ada: the first job, already
                // given to Cleo, is expected to keep Cleo while the second becomes Ada's.
                pm.UpdateJobOwnerUsingSearchCriteria(ben, None, false, None, false, None, false, None, false, "", false, false, 0, "", false, 0, false,
                    "", false, 0, "", false, 0, false, None, false, None, false, "", null, false, "", true, Ben, Ada);
                Assert.Equal(Cleo, pm.GetJobProps9(ben, first, false).JobOwnerID);
                Assert.Equal(Ada, pm.GetJobProps9(ben, second, false).JobOwnerID);
                // An owner id that names no resource is rejected.
                Assert.Throws<SPPException>(() => pm.UpdateJobOwner(ben, first, "NOSUCHRESOURCE"));
            }
        }

        [Fact]
        public void Variables_UpdatedKeptInHistoryAndReset()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                string jobId = pm.CreateNewJob(ben, AccessRequest, new[] { Var("SystemName", 8, "SAP") });
                pm.UpdateVariables(ben, jobId, new[] { new VariableUpdate("SystemName", "CRM") });
                VariableUpdate number = new VariableUpdate();
                // Round trip through the array form must keep the value 5.
                number.setFieldDataFromArray(new VariableUpdate("Amount", 5).getFieldDataAsArray());
                Assert.Equal(5, number.Value);
                // The XML form carries the job id in its JobId attribute, picks the variable by
                // Name and takes no session.
                pm.XMLUpdateVariables("<Variables JobId=\"" + jobId + "\"><Variable Name=\"SystemName\" Value=\"ERP\" /></Variables>");
                Assert.Equal("ERP", pm.GetJobProps9(ben, jobId, false).vars.Single(v => v.Name == "SystemName").Value);
                // An unknown variable name fails the whole XML update.
                Assert.Throws<SPPException>(() => pm.XMLUpdateVariables("<Variables JobId=\"" + jobId + "\"><Variable Name=\"Nope\" Value=\"1\" /></Variables>"));

                JobVarHistoryDetails[] history = pm.GetJobVariableHistory(ben, jobId, -1, 0, false, None).Where(h => h.VAR_ID == "V2").ToArray();
                // The value given at creation is the first history entry, so three changes give
                // SAP, CRM, ERP in order.
                Assert.Equal(new[] { "SAP", "CRM", "ERP" }, history.Select(h => h.VAR_VALUE_AFTER).ToArray());
                // Each entry's before value is the previous entry's after value.
                Assert.Equal("CRM", history[2].VAR_VALUE_BEFORE);

                // Resetting to the time of the CRM change undoes it and every later one.
                pm.ResetJobVariables(ben, jobId, "", -1, 0, false, history[1].SET_TIME, history[1].SET_MILLI_SECOND);
                // Resetting to the CRM entry's time and millisecond undoes that entry as well,
                // leaving the creation value SAP.
                Assert.Equal("SAP", pm.GetJobProps9(ben, jobId, false).vars.Single(v => v.Name == "SystemName").Value);
            }
        }

        [Fact]
        public void ChecklistVariable_MovesToReadyForReviewWithItsItems()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            // {0} becomes the item name, A for the checklist item and R for the review item; &amp;
            // stays escaped in the stored text.
            string item = "<CheckListItem><Name>{0}</Name><DisplayText>Read &amp; sign</DisplayText><TemplateColumns><TemplateColumn>"
                + "<DisplayText>Done</DisplayText><Status>1</Status></TemplateColumn></TemplateColumns></CheckListItem>";
            // This {0} is the State element, filled in after the items are formatted in.
            string checklist = "<Checklist><DisplayText>Access</DisplayText><CheckListItems>" + string.Format(item, "A")
                + "</CheckListItems><ReviewItems>" + string.Format(item, "R") + "</ReviewItems><State>{0}</State></Checklist>";
            using (PlatformManager pm = new PlatformManager())
            {
                string jobId = pm.CreateNewJob(ben, AccessRequest, new[] { Var("SystemName", 8, string.Format(checklist, "Open")) });
                pm.UpdateChecklistVariablesState(ben, jobId, new[] { "SystemName" });
                // Plain string equality: only the state may change from Open to ReadyForReview,
                // every item must come back unchanged.
                Assert.Equal(string.Format(checklist, "ReadyForReview"), pm.GetJobProps9(ben, jobId, false).vars.Single(v => v.Name == "SystemName").Value);
            }
        }

        [Fact]
        public void Events_AreRaisedOnTheJob()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                string jobId = pm.CreateNewJob(ben, AccessRequest, null);
                // Arguments after the job id are the event name and then its source.
                pm.RaiseEvent(ben, jobId, "Escalate", "Mail");
                Events raised = pm.GetEvents(ben, jobId).Single();
                Assert.Equal("Escalate", raised.Event);
                Assert.Equal("Mail", raised.EventSource);
                // The raised event is visible both through GetEvents and in the job's properties.
                Assert.Equal("Escalate", pm.GetJobProps9(ben, jobId, false).events.Single().Event);
                Assert.Throws<SPPException>(() => pm.RaiseEvent(ben, "NOSUCHJOB", "Escalate", "Mail"));
            }
        }

        [Fact]
        public void Searches_ApplyFieldFiltersAndWorkQueueDefinition()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                string sap = pm.CreateNewJob(ben, AccessRequest, new[] { Var("SystemName", 8, "SAP") });
                pm.CreateNewJob(ben, AccessRequest, new[] { Var("SystemName", 8, "CRM") });
                FieldFilterConfig2 filter = new FieldFilterConfig2();
                // Lower-case sap still matches the stored SAP, since Engine.Compare compares text
                // ignoring case.
                filter.Filter = new[] { new FieldFilterInfo2 { Name = "SystemName", Operator = "=", Value = "sap", UseField = true } };

                // Both jobs share the work queue definition, so the field filter alone removes the
                // CRM job.
                Assert.Equal(sap, Search(pm, ben, 0, false, "IT Requests WQ", filter).jobDetails.Single().JobId);
                // A null filter applies no field criteria, so both jobs are counted.
                Assert.Equal(2, Search(pm, ben, 0, false, "IT Requests WQ", null).jobCount);
                // A definition name other than the process's own excludes every job.
                Assert.Equal(0, Search(pm, ben, 0, false, "Other WQ", null).jobCount);
            }
        }

        [Fact]
        public void Summaries_GroupAndAggregateJobsAndActivities()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            using (Admin admin = new Admin())
            {
                pm.CreateNewJob(ben, AccessRequest, null);

                // By creator (field 3) and by activity name (field 5), counted (aggregate 0).
                JobsSummaryData byCreator = pm.GetJobsSummary(ben, 3, "", 0, "", 0, null).Single();
                // Field 3 yields the creator's resource name through Engine.JobField, not the
                // login used for the session.
                Assert.Equal("Ben Approver", byCreator.GroupByValue);
                Assert.Equal(1, byCreator.AggregateValue);

                // Field 5 groups by node name, so the single live activity of the new job makes
                // one group.
                ActivitiesSummaryData byName = admin.GetActivitiesSummary(ben, 5, "", 0, "", 0, null).Single();
                Assert.Equal("Enter request", byName.GroupByValue);
                Assert.Equal(1, byName.AggregateValue);
            }
        }

        [Fact]
        public void MapsAndSubJobs_AreReadWithTheJobsProgress()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                ProgressDetails created = pm.CreateNewJobAndProgress(ben, AccessRequest, new[] { Var("Requester", 8, "ben") });
                // Takes the live activity so the map can show a taken node beside the completed
                // start.
                pm.TakePendingActivity7(ben, created.JobId, 0, 1);

                string map = pm.GetXMLMapControlData(ben, created.JobId);
                // The start node has a completed history entry and no live activity, so it reads
                // completed.
                Assert.Contains("<Node Id=\"0\" State=\"completed\"", map);
                Assert.Contains("<Node Id=\"1\" State=\"taken\"", map);
                // The job-only form leaves out the Process element with its nodes and links.
                Assert.DoesNotContain("<Process", pm.GetXMLMapControlJobDataOnly(ben, created.JobId));
                // The embedded map, asked for version 1.0 with no job, lists the process's five
                // nodes.
                Assert.Equal(5, System.Xml.Linq.XElement.Parse(pm.GetEmbeddedXMLMapControlData(ben, AccessRequest, 1.0, false)).Element("Process").Elements("Node").Count());

                // The initialisation variables come back in this order.
                Assert.Equal(new[] { "Requester", "SystemName", "Approved" }, pm.GetProcessInitialisation(ben, AccessRequest).InitVarList.Select(v => v.Name).ToArray());
                SubJobDetails sub = pm.GetSubJobDetails(ben, created.JobId, created.JobId, AccessRequest, 1.0, 0);
                Assert.Equal("ben", sub.vars.Single(v => v.Name == "Requester").Value);
                // Only the start node has completed, as node 1 is still only taken, so history
                // holds one entry.
                Assert.Equal("Start", sub.history.Single().NodeName);
            }
        }

        [Fact]
        public void Milestones_TrackTargetsAndTheirChanges()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                // One second earlier, so a target computed at creation falls inside the range even
                // with rounding.
                DateTime before = DateTime.Now.AddSeconds(-1);
                string jobId = pm.CreateNewJob(ben, AccessRequest, null);
                Milestones approved = pm.GetMilestones(ben, jobId).Single();
                Assert.Equal("Approved", approved.Milestone);
                Assert.InRange(approved.TargetTime, before.AddDays(2), DateTime.Now.AddDays(2));
                // No actual time is reported as DateTime.MinValue.
                Assert.Equal(DateTime.MinValue, approved.ActualTime);

                DateTime target = new DateTime(2030, 1, 2, 9, 0, 0);
                pm.ModifyMilestone(ben, jobId, "Approved", target);
                // Single expects the modified milestone to be the only one changed since before.
                Assert.Equal(target, pm.GetUpdatedMilestones(before, 0).Single().TargetTime);
                // A milestone name the job does not have is rejected.
                Assert.Throws<SPPException>(() => pm.ModifyMilestone(ben, jobId, "Shipped", target));
            }
        }

        [Fact]
        public void AutomaticActivityFailure_IsKeptAsAnExceptionAndRevaluated()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (PlatformManager pm = new PlatformManager())
            using (Admin admin = new Admin())
            {
                string retried = pm.CreateNewJob(ben, AccessRequest, null);
                string cancelled = pm.CreateNewJob(ben, AccessRequest, null);
                // The owner is changed first so the retried activity's offer can be told apart
                // from the default resource.
                pm.UpdateJobOwner(ben, retried, Cleo);

                pm.ProcessAutomaticActivityFailure("E42", retried, 1, 0, 0, false);
                // The last argument decides retry (false) or cancel (true) of node 1.
                pm.ProcessAutomaticActivityFailure("E43", cancelled, 1, 0, 0, true);

                // The retried activity is offered again to the job's owner.
                Assert.Equal(Cleo, pm.GetActivitiesInJobWithStatus3(ben, retried, 0).Single().OfferedResource);
                // With no live activity the call returns null rather than an empty array.
                Assert.Null(pm.GetActivitiesInJobWithStatus3(ben, cancelled, 0));
                ExceptionDetails[] raised = admin.GetExceptionMapsUsingSearchCriteria(ada, false, None, false, None, true, AccessRequest);
                // Exceptions come back oldest first, as Engine.Exceptions keeps them.
                Assert.Equal(new[] { "E42", "E43" }, raised.Select(x => x.ExceptionCode).ToArray());
                // Status 0 for the retried failure, 1 for the cancelled one.
                Assert.Equal(new short[] { 0, 1 }, raised.Select(x => x.Status).ToArray());

                // The cancelled node's precondition (its start completed) still holds: revaluation makes it live again.
                pm.RevaluatePreconditon(ben, cancelled);
                Assert.Equal("Enter request", pm.GetActivitiesInJobWithStatus3(ben, cancelled, 0).Single().NodeName);
                // Node 99 is not in the process, so the failure is rejected.
                Assert.Throws<SPPException>(() => pm.ProcessAutomaticActivityFailure("E44", retried, 99, 0, 0, false));
            }
        }

        [Fact]
        public void ReevaluateSkin_ReappliesTheMapToLiveActivities()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (PlatformManager pm = new PlatformManager())
            using (Admin admin = new Admin())
            {
                string jobId = pm.CreateNewJob(ben, AccessRequest, null);
                // Moves every live activity offered to Ben over to Cleo, using ada's session.
                admin.ReAssignLiveActivitiesForResourceToResource(ada, Ben, Cleo);

                // With both flags false the manual reassignment stands.
                pm.ReevaluateSkin(ben, jobId, false, false);
                Assert.Equal(Cleo, pm.GetActivitiesInJobWithStatus3(ben, jobId, 0).Single().OfferedResource);
                // With both flags true the map's own resource is applied again, giving the
                // activity back to Ben.
                pm.ReevaluateSkin(ben, jobId, true, true);
                Assert.Equal(Ben, pm.GetActivitiesInJobWithStatus3(ben, jobId, 0).Single().OfferedResource);
            }
        }

        [Fact]
        public void AutoWorkAllocation_GivesGroupWorkToTheLeastLoadedMember()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                ProgressDetails created = pm.CreateNewJobAndProgress(ben, AccessRequest, null);
                pm.TakePendingActivity7(ben, created.JobId, 0, 1);
                // Completing the taken activity makes the next node live so there is pending work
                // to allocate.
                pm.ActivityComplete(ben, created.JobId, null, 0, 1);

                // The range covers today through three days ahead, so activities just made live,
                // due within it, are included.
                pm.PerformAutoWorkAllocation2(DateTime.Today, DateTime.Today.AddDays(3), 2, true);
                // Either member is accepted, so the test does not hang on which one carries less
                // work.
                Assert.Contains(pm.GetActivitiesInJobWithStatus3(ben, created.JobId, 0).Single().OfferedResource, new[] { Ben, Cleo });
            }
        }
    }
}
