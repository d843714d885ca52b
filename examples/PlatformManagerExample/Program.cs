/*
 * Walks one job through the engine's PlatformManager API. The session id from GetSessionId goes to
 * every later call. CreateNewJobAndProgress returns the job id and its activity details. The first
 * entry's NodeId and EmbeddedProcessCount address both TakePendingActivity7 and ActivityComplete.
 * Exit code 0 means success, 1 means a failed logon or a job without an activity, and 2 means an
 * SPPException.
 */
using System;
using Ralbevel.Spp;
using Ralbevel.Spp.PlatformManagerData;

namespace PlatformManagerExample
{
    /// <summary>
    /// Logs on, creates a job, takes and completes its first activity and reads the work queue through
    /// PlatformManager. Usage: PlatformManagerExample [logon name] [process id or name]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string logonName = args.Length > 0 ? args[0] : @"ZENTAVIO\ben";
            string process = args.Length > 1 ? args[1] : "IT Access Request";
            try
            {
                using (PlatformManager pm = new PlatformManager())
                {
                    SessionDetailsEntity session = pm.GetSessionId(logonName, 7);
                    if (session == null)
                    {
                        Console.WriteLine("Logon of {0} failed.", logonName);
                        return 1;
                    }
                    Console.WriteLine("Logged on {0}: resource {1}, session {2}", logonName, session.ResourceID, session.SessionID);

                    ProgressDetails job = pm.CreateNewJobAndProgress(session.SessionID, process,
                        new[] { new Variable("Requester", 8, logonName) });
                    Console.WriteLine("Created job {0} (status {1})", job.JobId, job.JobStatus);
                    if (job.cnjActivityDetails == null)
                    {
                        Console.WriteLine("The job has no activity for {0}.", logonName);
                        return 1;
                    }

                    // Only the first activity details entry is used for take and complete.
                    CNJActivityDetails first = job.cnjActivityDetails[0];
                    PendingActivity4 taken = pm.TakePendingActivity7(session.SessionID, job.JobId, first.EmbeddedProcessCount, first.NodeId);
                    Console.WriteLine("Took '{0}' (due {1:u}, priority {2})", taken.ActivityName, taken.DueDate, taken.Priority);

                    // The taken activity's output variables are copied unchanged into Variable
                    // objects of name, type and value. A null array is passed on as null.
                    pm.ActivityComplete(session.SessionID, job.JobId, taken.OutputVariables == null ? null : Array.ConvertAll(taken.OutputVariables,
                        v => new Variable(v.Name, v.Type, v.Value)), first.EmbeddedProcessCount, first.NodeId);
                    Console.WriteLine("Completed '{0}'", taken.ActivityName);

                    // The queue's NumActivitiesObtained is printed. Its workqActivity6 array is
                    // read only when it is not null.
                    ExtendedWorkQueue7 queue = pm.GetExtendedWorkQueue8(session.SessionID, 20, false, DateTime.MinValue, false, DateTime.MinValue,
                        0, "", null, true, 0, 0, "", "", true, false, 0, false, "", 0, false, 0);
                    Console.WriteLine("Work queue of {0}: {1} activities", logonName, queue.NumActivitiesObtained);
                    if (queue.workqActivity6 != null)
                        foreach (ExtendedWorkQActivity6 a in queue.workqActivity6)
                            Console.WriteLine("  {0} / {1} (job {2}, due {3:u})", a.ProcessName, a.NodeName, a.JobId, a.DueDate);

                    // Reached only on success. An early return or exception skips LogOff, though
                    // the using block still disposes PlatformManager.
                    pm.LogOff(session.SessionID);
                    return 0;
                }
            }
            catch (SPPException e)
            {
                // Prints the engine's error code from GetErrorCode beside the message.
                Console.WriteLine("Engine error {0}: {1}", e.GetErrorCode(), e.Message);
                return 2;
            }
        }
    }
}
