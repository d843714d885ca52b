/*
 * Starts and ends TotalAgility jobs for a process. Create builds a TaJob, loads the process's
 * initialization variables from the platform and overlays the caller's values. It then creates the
 * job and stores the returned JobId. Terminate sets the job's state and then performs the stop
 * action, both on one PlatformManager. SPPException from these platform calls surfaces as
 * TotalAgilityException.
 */
using System;
using System.Collections.Generic;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.TotalAgility.Exceptions;
using Ralbevel.Spp;

namespace Zentavio.Ba.Bpm.TotalAgility
{
    public sealed class TaJob : ISerializableEntity<JobDto>
    {
        /// <summary>
        /// Action code that Terminate sends after changing the job state.
        /// </summary>
        private const short StopJobAction = 4;

        private TaJob(string sessionId, string processId)
        {
            SessionId = sessionId;
            ProcessId = processId;

            InitializationVariables = new TaVariableCollection();
        }

        public string SessionId { get; private set; }
        public string ProcessId { get; private set; }

        /// <summary>
        /// Null until Create receives the id from CreateNewJob.
        /// </summary>
        public string JobId { get; private set; }

        private TaVariableCollection InitializationVariables { get; set; }


        public static TaJob Create(string sessionId, string processId, Dictionary<string, object> initializationVariables)
        {
            try
            {
                TaJob taJob = new TaJob(sessionId, processId);
                // Initialization runs before the job exists. A caller key that is missing from the
                // definition's variables, or whose value has a mismatched type, throws a plain
                // Exception that the catch below does not wrap.
                taJob.Initialize(initializationVariables);

                using (PlatformManager pfMgr = new PlatformManager())
                {
                    string jobId = pfMgr.CreateNewJob(taJob.SessionId, taJob.ProcessId, taJob.InitializationVariables.ToTotalAgilityVariables());

                    taJob.JobId = jobId;
                    return taJob;
                }
            }
            catch (SPPException exc)
            {
                throw new TotalAgilityException("An error happened when creating the job", exc);
            }
        }

        public static void Terminate(string sessionId, string jobId, string finalState)
        {
            try
            {
                using (PlatformManager pfMgr = new PlatformManager())
                {
                    // The state change comes before the stop action; if it throws, PerformAction
                    // is skipped.
                    pfMgr.ChangeJobState(sessionId, jobId, finalState);
                    pfMgr.PerformAction(sessionId, jobId, StopJobAction);
                }
            }
            catch (SPPException exc)
            {
                throw new TotalAgilityException("An error happened when terminating the job", exc);
            }
        }

        private void Initialize(Dictionary<string, object> initializationVariables)
        {
            PopulateInitVariablesFromDefinition();
            InitializationVariables.SetVariables(initializationVariables);
        }

        private void PopulateInitVariablesFromDefinition()
        {
            using (PlatformManager pfMgr = new PlatformManager())
            {
                // Seeds the collection with every variable the process definition declares, so the
                // caller's values can only fill names that exist there.
                Variable[] variables = pfMgr.GetInitVarList(SessionId, ProcessId);

                if (variables != null)
                {
                    foreach (Variable variable in variables)
                        InitializationVariables.Add(new TaVariable(variable.Name, variable.Value, variable.Type));
                }
            }
        }

        public JobDto ToDto()
        {
            return new JobDto(SessionId, ProcessId, JobId);
        }
    }
}
