/*
 * Represents one job on the workflow platform for a given session, either loaded by id or prepared
 * from a process definition and then created. InitExisting fetches the job properties once into
 * _jprops, which JobStatus and JobHistory later read without calling the platform again. InitNew
 * fetches the process's initial variables into JobVariables, which CreateJob and
 * CreateJobAndProgress then send. Each platform method opens and disposes its own PlatformManager,
 * and activity lists from the platform are flattened into ActivityData records with trimmed node
 * names.
 */
using Ralbevel.Spp;
using Ralbevel.Spp.PlatformManagerData;
using System.Collections.Generic;
using System.Linq;

namespace ZENTAVIO.BPM.Common.TotalAgility
{
    public class TAJob
    {
        #region Construction

        public TAJob(string sessionId)
        {
            this.SessionId = sessionId;
        }

        #endregion Construction

        #region properties

        #region public
        public string SessionId { get; set; }
        public string JobId { get; set; }
        public string ProcessId { get; set; }
        public string JobState { get; set; }
        public TAVariableCollection JobVariables { get; set; }

        /// <summary>
        /// Null until InitExisting has loaded the job properties.
        /// </summary>
        public short? JobStatus
        {
            get 
            {
                if (_jprops != null)
                    return _jprops.JobStatus;
                return null;
            }
        }

        /// <summary>
        /// Builds a newest-first list of finished steps. Entries with status 1 that do not belong
        /// to the TotalAgility resource are kept, and entries with status 9 pull in the history of
        /// the sub job they started, recursively, so nested jobs merge into one list. Requires
        /// InitExisting first, and returns null when the loaded properties carry no history.
        /// </summary>
        public ActivityData[] JobHistory {
            get
            {
                 if (_jprops.history != null)
                 {
                     List<ActivityData> actList = new List<ActivityData>();

                     foreach (ActivityHistory3 ah in _jprops.history)
                     {
                         if (ah.ResName != "TotalAgility" && ah.Status == 1)
                         {
                             ActivityData recentAct = new ActivityData
                             {
                                 Name = ah.NodeName.Trim(),
                                 DueDate = ah.When,
                                 Status = ah.Status.ToString(),
                                 ResourceName = ah.ResName

                             };
                             actList.Add(recentAct);
                         }
                         // Get JobHistory of Sub Jobs
                         else if (ah.Status == 9)
                         {
                             // A sub job that cannot be loaded is skipped, so the rest of the
                             // history is still returned.
                             try
                             {
                                 TAJob subTAJob = new TAJob(SessionId);
                                 subTAJob.InitExisting(ah.StartedSubJobId);
                                 ActivityData[] subHistory = subTAJob.JobHistory;
                                 if (subHistory != null)
                                     actList.AddRange(subHistory);
                             }
                             catch (System.Exception)
                             {
                             }
                         }
                     }
                     // Sorting happens after merging, so sub-job entries are interleaved with the
                     // parent's entries by their time rather than grouped together.
                     ActivityData[] recentActivities = actList.OrderByDescending(x => x.DueDate).ToArray();
                     return recentActivities;
                 }
                 return null;   
            }
        }
        #endregion public

        #region protected
        protected JobProperties9 _jprops = null;

        #endregion protected

        #endregion properties

        #region API
        /// <summary>
        /// JobId is set first because the properties call reads it. The fetched properties are kept
        /// for JobStatus and JobHistory.
        /// </summary>
        public void InitExisting(string jobId)
        {
            this.JobId = jobId;
            using (PlatformManager plattformMngr = new PlatformManager())
            {
                this._jprops = plattformMngr.GetJobProps9(this.SessionId, this.JobId, false);

                this.JobState = _jprops.JobState;
                TAVariableCollection Vars = new TAVariableCollection();
                foreach (Variable2 v in _jprops.vars)
                    Vars.Add(new TAVariable(v.Name, v.Value, v.Type));
                this.JobVariables = Vars;
            }
        }

        /// <summary>
        /// Only prepares variables; no job exists on the platform until CreateJob or
        /// CreateJobAndProgress runs, and both need the ProcessId and JobVariables set here.
        /// </summary>
        public void InitNew(string processId)
        {
            this.ProcessId = processId;
            using (PlatformManager plattformMngr = new PlatformManager())
            {
                Variable[] initVars = plattformMngr.GetInitVarList(this.SessionId, this.ProcessId);
                TAVariableCollection JobVars = new TAVariableCollection();

                if (initVars != null)
                {
                    foreach (Variable v in initVars)
                        JobVars.Add(new TAVariable(v.Name, v.Value, v.Type));
                }
                this.JobVariables = JobVars;
            }
        }

        /// <summary>
        /// Stores and returns the id the platform assigns to the new job.
        /// </summary>
        public string CreateJob()
        {
            using (PlatformManager plattformMngr = new PlatformManager())
            {
                this.JobId = plattformMngr.CreateNewJob(this.SessionId, this.ProcessId, this.JobVariables.GetOutputVariables());
            }
            return this.JobId;

        }

        /// <summary>
        /// Sets the job state text to Cancelled before the cancel action is performed.
        /// </summary>
        public void TerminateJob()
        {
            using (PlatformManager plattformMngr = new PlatformManager())
            {
                plattformMngr.ChangeJobState(this.SessionId, this.JobId, "Cancelled");
                plattformMngr.PerformAction(this.SessionId, this.JobId, 4);  // Cancel Job and Contained Jobs
            }
        }

        /// <summary>
        /// Creates the job and returns its first activity, or null. A non-negative expectedNextNode
        /// must match a reported activity on that node with embedded process count 0; a negative
        /// value takes the first reported activity. Platform SPPExceptions become a BPMException
        /// carrying the platform message, while other exceptions pass through unchanged.
        /// </summary>
        public TAActivity CreateJobAndProgress(short expectedNextNode)
        {
            using (PlatformManager plattformMngr = new PlatformManager())
            {
                try
                {
                    ProgressDetails prgrDetails = plattformMngr.CreateNewJobAndProgress(this.SessionId, this.ProcessId, this.JobVariables.GetOutputVariables());

                    // JobId is set as soon as the job exists, even when no matching first activity
                    // is found and null is returned.
                    this.JobId = prgrDetails.JobId;

                    if (prgrDetails.cnjActivityDetails != null && prgrDetails.cnjActivityDetails.Length > 0)
                    {
                        CNJActivityDetails cnjActivityDetail = null;
                        if (expectedNextNode >= 0)
                        {
                            foreach (CNJActivityDetails actDetail in prgrDetails.cnjActivityDetails)
                            {
                                if (actDetail.NodeId == expectedNextNode && actDetail.EmbeddedProcessCount == 0)
                                {
                                    cnjActivityDetail = actDetail;
                                    break;
                                }
                            }
                        }
                        else
                            cnjActivityDetail = prgrDetails.cnjActivityDetails[0];

                        if (cnjActivityDetail != null)
                        {
                            TAActivity firstTaskActivity = new TAActivity(this.SessionId, this.JobId, cnjActivityDetail.NodeId, cnjActivityDetail.EmbeddedProcessCount);
                            firstTaskActivity.AssocFile = cnjActivityDetail.AssociatedFile;
                            return firstTaskActivity;
                        }
                    }
                    return null;
                }
                catch (SPPException spEx)
                {
                    throw new Util.BPMException(spEx.Message, false);
                }
            }
        }

        /// <summary>
        /// Joins activities of status 0 and status 1 in that order, without sorting.
        /// </summary>
        public ActivityData[] GetActiveActivities()
        {
            using (PlatformManager plattformMngr = new PlatformManager())
            {
                List<ActivityData> acts = new List<ActivityData>();
                AddToActivityList(plattformMngr.GetActivitiesInJobWithStatus3(this.SessionId, this.JobId, 0), acts); // Own WorkQ
                AddToActivityList(plattformMngr.GetActivitiesInJobWithStatus3(this.SessionId, this.JobId, 1), acts);    // Performing Activities

                return acts.ToArray();
            }
        }

        protected void AddToActivityList(ActivitiesForStatus3[] acts,  List<ActivityData> actList)
        {
            if (acts != null)
            {
                foreach (ActivitiesForStatus3 a in acts)
                {
                    // Only activities with bit 1 set in LiveActivityType are listed; others in the
                    // status lists are dropped.
                    if ((a.LiveActivityType & 1) == 1)
                    {
                        ActivityData recentAct = new ActivityData
                        {
                            Name = a.NodeName.Trim(),
                            DueDate = a.DueDate,
                            Status = a.Status.ToString()

                        };

                        if (a.ResourceInfo != null)
                        {
                            // Several assigned resources are joined into one string, for example
                            // "R1; R2".
                            var resName = a.ResourceInfo.Select(r => r.ResourceName);
                            recentAct.ResourceName =  string.Join("; ",resName.ToArray());
                        }

                        actList.Add(recentAct);
                    }
                }
            }
        }
        #endregion API
    }
}
