/*
 * Wraps one pending TotalAgility activity, identified by session, job, node id and epc, and offers
 * static operations on it. Take fetches the pending activity from a PlatformManager, and Create
 * copies its input and output variables into two TaVariableCollection objects. Complete and
 * CompleteAndProgress first take the activity and overlay the caller's parameters on its output
 * variables, then send those variables back. CompleteAndProgress can also take the next activity
 * by node name. Every public static operation opens its own short-lived PlatformManager and turns
 * SPPException into a logged TotalAgilityException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zentavio.Ba.Bpm.Common.Logging;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.TotalAgility.Exceptions;
using Ralbevel.Spp;
using Ralbevel.Spp.PlatformManagerData;

namespace Zentavio.Ba.Bpm.TotalAgility
{
    public sealed class TaActivity : ISerializableEntity<ActivityDto>
    {
        /// <summary>
        /// One logger per class, resolved by reflection to TaActivity and shared by all static
        /// methods.
        /// </summary>
        private static readonly ILoggerAdapter LoggerAdapter = LogManager.Instance.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private TaActivity(string sessionId, string jobId, short nodeId, short epc, TaVariableCollection inputVars, TaVariableCollection outputVars, PendingActivity4 internalActivity)
        {
            SessionId = sessionId;
            JobId = jobId;
            NodeId = nodeId;
            Epc = epc;
            InputVars = inputVars;
            OutputVars = outputVars;
            InternalActivity = internalActivity;
        }

        public string SessionId { get; private set; }
        public string JobId { get; private set; }
        public short NodeId { get; private set; }
        public short Epc { get; private set; }

        protected TaVariableCollection InputVars { get; private set; }
        protected TaVariableCollection OutputVars { get; private set; }

        protected PendingActivity4 InternalActivity { get; private set; }

        public string AssociatedFilePath
        {
            get { return InternalActivity == null ? null : InternalActivity.AssocFile; }
        }

        public Dictionary<string, object> GetInputVariables()
        {
            // Keys keep each variable's original casing, so lookups in the returned dictionary are
            // case-sensitive, unlike the upper-cased keys inside TaVariableCollection.
            return InputVars.AllVariables.ToDictionary(inputVar => inputVar.Name, inputVar => inputVar.Value);
        }

        public static TaActivity Take(string sessionId, string jobId, short nodeId, short epc)
        {
            try
            {
                ActivityManager activityManager = new ActivityManager();

                PendingActivity4 activity;
                using (PlatformManager pfMgr = new PlatformManager())
                {
                    // The platform call takes epc before nodeId, the reverse of this method's
                    // parameter order. Create handles a null result by building empty variable
                    // collections and a null AssociatedFilePath.
                    activity = pfMgr.TakePendingActivity7(sessionId, jobId, epc, nodeId);
                }

                return Create(sessionId, jobId, nodeId, epc, activity);
            }
            catch (SPPException exc)
            {
                LoggerAdapter.Error(string.Format("Error when taking the activity for sessionId '{0}', jobId '{1}', nodeId '{2}', epc '{3}'", sessionId, jobId, nodeId, epc), exc);
                throw new TotalAgilityException(string.Format("Error when taking the activity for sessionId '{0}', jobId '{1}', nodeId '{2}', epc '{3}'", sessionId, jobId, nodeId, epc), exc);
            }
        }

        public static void Cancel(string sessionId, string jobId, short nodeId, short epc)
        {
            try
            {
                using (PlatformManager pfMgr = new PlatformManager())
                {
                    // Argument order here is session, node, epc, job, which differs from the other
                    // platform calls in this class.
                    pfMgr.CancelActivity(sessionId, nodeId, epc, jobId);
                }
            }
            catch (SPPException exc)
            {
                LoggerAdapter.Error(string.Format("Error when cancelling the activity for sessionId '{0}', jobId '{1}', nodeId '{2}', epc '{3}'", sessionId, jobId, nodeId, epc), exc);
                throw new TotalAgilityException(string.Format("Error when cancelling the activity for sessionId '{0}', jobId '{1}', nodeId '{2}', epc '{3}'", sessionId, jobId, nodeId, epc), exc);
            }
        }

        /// <summary>
        /// Completes an activity
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="jobId"></param>
        /// <param name="nodeId"></param>
        /// <param name="epc"></param>
        /// <param name="parameters"></param>
        /// <returns>The completed activity</returns>
        public static TaActivity Complete(string sessionId, string jobId, short nodeId, short epc, Dictionary<string, object> parameters)
        {
            try
            {
                // An SPPException inside Take is already logged and wrapped there. An unknown
                // parameter name or a type mismatch throws a plain Exception, which passes through
                // this method unlogged.
                TaActivity activity = TakeForCompletion(sessionId, jobId, nodeId, epc, parameters);

                using (PlatformManager pfMgr = new PlatformManager())
                {
                    // An empty output collection converts to null, so an activity with no outputs
                    // completes with a null variable array.
                    pfMgr.ActivityComplete(sessionId, jobId, activity.OutputVars.ToTotalAgilityVariables(), epc, nodeId);
                    // Returns the object taken before completion, holding the output values that
                    // were just sent.
                    return activity;
                }
            }
            catch (SPPException exc)
            {
                LoggerAdapter.Error(string.Format("Error when completing the activity for sessionId '{0}', jobId '{1}', nodeId '{2}', epc '{3}'", sessionId, jobId, nodeId, epc), exc);
                throw new TotalAgilityException(string.Format("Error when completing the activity for sessionId '{0}', jobId '{1}', nodeId '{2}', epc '{3}'", sessionId, jobId, nodeId, epc), exc);
            }
        }

        /// <summary>
        /// Completes the activity and progresses to the defined sub sequent node.
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="jobId"></param>
        /// <param name="nodeId"></param>
        /// <param name="epc"></param>
        /// <param name="parameters"></param>
        /// <param name="nodeNameToProgress">If there are more than one sub sequent nodes then the one with this name is progressed</param>
        /// <returns>The new activity or null if none is found</returns>
        public static TaActivity CompleteAndProgress(string sessionId, string jobId, short nodeId, short epc, Dictionary<string, object> parameters, string nodeNameToProgress)
        {
            try
            {
                TaActivity activity = TakeForCompletion(sessionId, jobId, nodeId, epc, parameters);

                ProgressDetails progressDetails;
                using (PlatformManager pfMgr = new PlatformManager())
                {
                    progressDetails = pfMgr.ActivityCompleteAndProgress(sessionId, jobId, activity.OutputVars.ToTotalAgilityVariables(), epc, nodeId);
                }

                // A null ProgressDetails returns null even though the completion call has already
                // been made.
                if (progressDetails == null)
                    return null;

                return GetSubsequentActivity(activity, progressDetails, nodeNameToProgress);
            }
            catch (SPPException exc)
            {
                LoggerAdapter.Error(string.Format("Error when completing and progressing the activity for sessionId '{0}', jobId '{1}', nodeId '{2}', epc '{3}'", sessionId, jobId, nodeId, epc), exc);
                throw new TotalAgilityException(string.Format("Error when completing and progressing the activity for sessionId '{0}', jobId '{1}', nodeId '{2}', epc '{3}'", sessionId, jobId, nodeId, epc), exc);
            }
        }

        private static TaActivity GetSubsequentActivity(TaActivity currentActivity, ProgressDetails progressDetails, string nodeName)
        {
            // Progression only happens when a node name is given; a blank name returns null even
            // if there is exactly one subsequent node.
            if (string.IsNullOrWhiteSpace(nodeName) || progressDetails == null || progressDetails.cnjActivityDetails == null || progressDetails.cnjActivityDetails.Length == 0)
                return null;

            // A match needs the exact, case-sensitive node name and the same epc as the current
            // activity. For example, with current epc 0 and details {Review, epc 1} and {Review,
            // epc 0, node 5}, the second entry is chosen and node 5 at epc 0 is taken. If several
            // entries match, the first in array order wins.
            var cnjActivityDetails = progressDetails.cnjActivityDetails.FirstOrDefault(activityDetails => activityDetails.NodeName == nodeName && activityDetails.EmbeddedProcessCount == currentActivity.Epc);
            return cnjActivityDetails != null
                ? Take(currentActivity.SessionId, currentActivity.JobId, cnjActivityDetails.NodeId, cnjActivityDetails.EmbeddedProcessCount)
                : null;
        }

        private static TaActivity TakeForCompletion(string sessionId, string jobId, short nodeId, short epc, Dictionary<string, object> parameters)
        {
            TaActivity activity = Take(sessionId, jobId, nodeId, epc);
            // Each parameter key must already exist among the output variables, compared
            // case-insensitively, and must match that variable's declared type, otherwise
            // SetVariables throws. Keys processed before the failing one stay set.
            activity.OutputVars.SetVariables(parameters);

            return activity;
        }

        private static TaActivity Create(string sessionId, string jobId, short nodeId, short epc, PendingActivity4 internalActivity)
        {
            TaVariableCollection inputVars = new TaVariableCollection();
            TaVariableCollection outputVars = new TaVariableCollection();

            // A null pending activity yields empty collections rather than an error.
            if (internalActivity != null)
            {
                if (internalActivity.InputVariables != null)
                {
                    // Each TaVariable constructor throws on a value/type mismatch, and Add throws
                    // if two names differ only by case.
                    foreach (Variable2 variable in internalActivity.InputVariables)
                        inputVars.Add(new TaVariable(variable.Name, variable.Value, variable.Type));
                }

                if (internalActivity.OutputVariables != null)
                {
                    foreach (Variable2 variable in internalActivity.OutputVariables)
                        outputVars.Add(new TaVariable(variable.Name, variable.Value, variable.Type));
                }
            }

            return new TaActivity(sessionId, jobId, nodeId, epc, inputVars, outputVars, internalActivity);
        }

        public ActivityDto ToDto()
        {
            // AssociatedFilePath is null when no pending activity was returned.
            return new ActivityDto(SessionId, JobId, NodeId, Epc, AssociatedFilePath);
        }
    }
}
