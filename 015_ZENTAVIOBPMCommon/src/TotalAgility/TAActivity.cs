/*
 * Wraps one pending activity of a job, identified by session, job, node and embedded process
 * count, and drives its life cycle through a PlatformManager opened and disposed within each call.
 * TakeActivity copies the activity's input and output variables into TAVariableCollections and
 * either keeps the activity taken, recorded in Locked, or hands it straight back. CompleteActivity
 * and CompleteActivityAndProgress take the activity again when it is not held and then send
 * OutputVars back to the platform. Platform SPPExceptions become TAActivityException through
 * HandleTAException, and any other failure becomes a TATakeActivityException that carries the
 * activity's identifiers.
 */
using Ralbevel.Spp;
using Ralbevel.Spp.PlatformManagerData;

namespace ZENTAVIO.BPM.Common.TotalAgility
{
    /// <summary>
    /// Records which activity a platform call failed on, so ToString can print the identifiers
    /// ahead of the usual exception text and stack.
    /// </summary>
    public class TATakeActivityException : System.Exception
    {
        private readonly string _sessionId;
        private readonly string _jobId;
        private readonly short _nodeId;
        private readonly short _epc;

        public TATakeActivityException(string sessionId, string jobId, short nodeId, short epc, string message, System.Exception innerException)
            : base(message, innerException)
        {
            _sessionId = sessionId;
            _jobId = jobId;
            _nodeId = nodeId;
            _epc = epc;
        }

        /// <summary>
        /// Example: a null session id, job "J1", node 5 and EPC 0 give "Session Id[N/A],Job
        /// Id[J1],Node Id[5],EPC[0]-" followed by the base exception text. Empty strings also show
        /// as N/A, while node and EPC always print as numbers.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder infoBuilder = new System.Text.StringBuilder();
            infoBuilder.Append(string.Format("Session Id[{0}],", string.IsNullOrEmpty(_sessionId) ? "N/A" : _sessionId));
            infoBuilder.Append(string.Format("Job Id[{0}],", string.IsNullOrEmpty(_jobId) ? "N/A" : _jobId));
            infoBuilder.Append(string.Format("Node Id[{0}],", _nodeId));
            infoBuilder.Append(string.Format("EPC[{0}]", _epc));
            infoBuilder.Append("-");
            infoBuilder.Append(base.ToString());

            return infoBuilder.ToString();
        }
    }

    public class TAActivityException : Util.BPMException
    {
        public TAActivityException(string message) : base(message, true) { }

    }

    public class TAActivity
    {
        #region properties

        #region public
        public string SessionId { get; set; }
        public string JobId { get; set; }
        public short NodeId { get; set; }
        public short EPC { get; set; }
        public string AssocFile { get; set; }
        public TAVariableCollection InputVars { get; set; }
        public TAVariableCollection OutputVars { get; set; }
        #endregion public

        #region protected
        /// <summary>
        /// True only while this object is meant to hold the activity on the platform. TakeActivity
        /// sets it, and the complete and cancel methods read it to decide whether a take or cancel
        /// call is needed.
        /// </summary>
        protected bool Locked { get; set; }
        #endregion protected

        #endregion properties

        #region construction

        public TAActivity(string sessionId, string jobId, short nodeId, short sEPC)
        {
            SessionId = sessionId;
            JobId = jobId;
            NodeId = nodeId;
            EPC = sEPC;

            Locked = false;
        }

        #endregion construction

        #region API

        public bool TakeActivity()
        {
            return TakeActivity(false);
        }

        /// <summary>
        /// Returns true whenever it returns at all, because every failure leaves by an exception.
        /// With lockActivity false, the activity is taken only to read its variables and is
        /// cancelled at once, so it stays available on the platform while this object keeps a copy
        /// of the variables.
        /// </summary>
        public bool TakeActivity(bool lockActivity)
        {
            using (PlatformManager plattformMngr = new PlatformManager())
            {
                PendingActivity4 pActivity = null;
                try
                {
                    pActivity = plattformMngr.TakePendingActivity7(SessionId, JobId, EPC, NodeId);
                }
                catch (SPPException spEx)
                {
                    // HandleTAException always throws, so the variable copying below only runs
                    // when the take succeeded.
                    HandleTAException(spEx);
                }
                catch (System.Exception ex)
                {
                    throw new TATakeActivityException(SessionId, JobId, NodeId, EPC, "The activity could not be retrieved from TotalAgility. Please contact workflow.support@helpdesk.example for more information.", ex);
                }

                // Both collections are replaced on every call, so variables from an earlier take
                // are dropped. A null list from the platform leaves the matching collection empty.
                InputVars = new TAVariableCollection();
                OutputVars = new TAVariableCollection();

                if (pActivity.InputVariables != null)
                {
                    foreach (Variable2 iv in pActivity.InputVariables)
                        InputVars.Add(new TAVariable(iv.Name, iv.Value, iv.Type));
                }

                if (pActivity.OutputVariables != null)
                {
                    foreach (Variable2 ov in pActivity.OutputVariables)
                        OutputVars.Add(new TAVariable(ov.Name, ov.Value, ov.Type));
                }
                // Records the choice so that CompleteActivity and CancelActivity know whether this
                // object still holds the activity on the platform.
                Locked = lockActivity;
                if (!lockActivity)
                {
                    plattformMngr.CancelActivity(SessionId, NodeId, EPC, JobId);
                }
            }

            return true;
        }

        public void CompleteActivity()
        {
            using (PlatformManager plattformMngr = new PlatformManager())
            {
                try
                {
                    // An activity that was released after reading has to be taken again before
                    // completion is sent.
                    if (!Locked)
                    {
                        plattformMngr.TakePendingActivity7(SessionId, JobId, EPC, NodeId);
                    }
                    // OutputVars must have been filled by an earlier TakeActivity, since its
                    // output variables are what get sent back.
                    plattformMngr.ActivityComplete(SessionId, JobId, OutputVars.GetOutputVariables(), EPC, NodeId);
                }
                catch (SPPException spEx)
                {
                    HandleTAException(spEx);
                }
                catch (System.Exception ex)
                {
                    throw new TATakeActivityException(SessionId, JobId, NodeId, EPC, "The activity could not be completed. Please contact workflow.support@helpdesk.example for more information.", ex);
                }
            }
        }

        /// <summary>
        /// Completes the activity and returns the activity the platform moved the job on to.
        /// Returns null when no follow-on activity is reported or none matches.
        /// </summary>
        public TAActivity CompleteActivityAndProgress(short expectedNextNode)
        {
            using (PlatformManager plattformMngr = new PlatformManager())
            {
                try
                {
                    if (!Locked)
                    {
                        plattformMngr.TakePendingActivity7(SessionId, JobId, EPC, NodeId);
                    }
                    ProgressDetails prgrDetails =  plattformMngr.ActivityCompleteAndProgress(SessionId, JobId, OutputVars.GetOutputVariables(), EPC, NodeId);

                    if (prgrDetails.cnjActivityDetails != null && prgrDetails.cnjActivityDetails.Length > 0)
                    {
                        CNJActivityDetails cnjActivityDetail = null;
                        // A non-negative expectedNextNode selects the first reported activity on
                        // that node with the same embedded process count as this one; a negative
                        // value takes whatever the platform lists first. Example: with
                        // expectedNextNode 12 and EPC 0, a result listing node 12 at EPC 1 and
                        // then node 12 at EPC 0 yields the second entry.
                        if (expectedNextNode >= 0)
                        {
                            foreach (CNJActivityDetails actDetail in prgrDetails.cnjActivityDetails)
                            {
                                if (actDetail.NodeId == expectedNextNode && actDetail.EmbeddedProcessCount == this.EPC)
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
                            // The returned object is not locked and has no variables yet, so
                            // TakeActivity must run on it before it can be completed.
                            TAActivity nextTaskActivity = new TAActivity(this.SessionId, this.JobId, cnjActivityDetail.NodeId, cnjActivityDetail.EmbeddedProcessCount);
                            nextTaskActivity.AssocFile = cnjActivityDetail.AssociatedFile;
                            return nextTaskActivity;
                        }
                    }
                    return null;
                }
                catch (SPPException spEx)
                {
                    HandleTAException(spEx);
                    return null;
                }
                catch (System.Exception ex)
                {
                    throw new TATakeActivityException(SessionId, JobId, NodeId, EPC, "The activity could not be completed. Please contact workflow.support@helpdesk.example for more information.", ex);
                }
            }
        }

        /// <summary>
        /// Only acts when this object still holds the activity. After an unlocked TakeActivity, the
        /// activity was already released, so nothing is sent.
        /// </summary>
        public void CancelActivity()
        {
            using (PlatformManager plattformMngr = new PlatformManager())
            {
                if (Locked)
                {
                    try
                    {
                        plattformMngr.CancelActivity(SessionId, NodeId, EPC, JobId);
                    }
                    catch (SPPException spEx)
                    {
                        HandleTAException(spEx);
                    }
                    catch (System.Exception ex)
                    {
                        throw new TATakeActivityException(SessionId, JobId, NodeId, EPC, "The activity could not be cancelled. Please contact workflow.support@helpdesk.example for more information.", ex);
                    }
                }
            }
        }
        #endregion API

        /// <summary>
        /// Always throws, passing on only the platform message inside a TAActivityException.
        /// </summary>
        protected void HandleTAException(SPPException ex)
        {
            throw new TAActivityException(ex.Message);
        }
    }
}
