/*
 * Logs users in and out of the workflow platform and puts taken activities back in their queue. It
 * keeps one lazily created PlatformManager until Dispose, and each reset call uses its own
 * short-lived Admin. LoginToTA yields the session id that LogOff and the reset methods take.
 */
using System;
using System.Linq;
using ZENTAVIO.BPM.Common.Util;
using Zentavio.Ba.Bpm.ClientProxy;
using Ralbevel.Spp;

namespace ZENTAVIO.BPM.Common.TotalAgility
{

    public class TAPlatformBL : IDisposable
    {
        private PlatformManager _plattformMngr = null;

        /// <summary>
        /// Created on first use. Dispose clears the field, so a later access builds a new manager
        /// instead of reusing the disposed one.
        /// </summary>
        protected PlatformManager PlattformMngr
        {
            get
            {
                if (_plattformMngr == null)
                    _plattformMngr = new PlatformManager();
                return _plattformMngr;
            }
        }

        /// <summary>
        /// Both the return value and resourceId stay empty when no session comes back; the lookup
        /// time is logged at debug level.
        /// </summary>
        public string LoginToTA(string userId, out string resourceId)
        {
            string sessionId = "";
            resourceId = "";
            DateTime dtstart= DateTime.Now;  
            SessionDetailsEntity session =
            PlattformMngr.GetSessionId(userId, 7);
            Logger.WriteLog(string.Format("  GetSessionId: {0}ms", (DateTime.Now - dtstart).TotalMilliseconds ), Logger.LogLevel.Debug);
            if (session != null)
            {
                resourceId = session.ResourceID;
                sessionId = session.SessionID;
            }
            return sessionId;
        }

        public void LogOff(string sessionId)
        {
            // Any failure is swallowed and logged at debug level, so logging off an expired or
            // unknown session does not throw.
            try
            {
                PlattformMngr.LogOff(sessionId);
            }
            catch (Exception )
            {                
                Logger.WriteLog("LogOff failed", Logger.LogLevel.Debug);
            }
        }


        /// <summary>
        /// Resets each taken activity returned for the session whose taken time is more than
        /// secondsTaken seconds ago. For example, with 600 an activity taken 11 minutes ago is
        /// reset, and one taken 9 minutes ago stays.
        /// </summary>
        public void ResetOldTakenActivities(string sessionId, int secondsTaken)
        {
            using (Admin admin = new Admin())
            {
                WorkQActivity[] someTaken = admin.RetrieveAllTakenActivities(sessionId);
                if (someTaken != null)
                    foreach (WorkQActivity takenAct in someTaken)
                    {
                        Ralbevel.Spp.PlatformManagerData.ActivitiesForStatus3[] someTakenPM = PlattformMngr.GetActivitiesInJobWithStatus3(sessionId, takenAct.JobId, 1);
                        if (someTakenPM != null)
                        {
                            // The job's list is filtered again on job, node and embedded process
                            // count to find this activity; only the first match is used.
                            var someMatching = someTakenPM.Where(a => a.JobId == takenAct.JobId && a.NodeId == takenAct.NodeId && a.EmbeddedProcessCount == takenAct.EmbeddedProcessCount);
                            if (someMatching.Count()>0)
                            {
                                Ralbevel.Spp.PlatformManagerData.ActivitiesForStatus3 pmAct = someMatching.ElementAt(0);
                                if ((DateTime.Now - pmAct.TimeTaken).TotalSeconds > secondsTaken)
                                {
                                    admin.ResetTakenActivity(sessionId, takenAct.JobId, takenAct.EmbeddedProcessCount, takenAct.NodeId);
                                    Logger.WriteLog(string.Format("  ResetOldTakenActivity {0}, {1}, {2}", takenAct.JobId, takenAct.EmbeddedProcessCount, takenAct.NodeId), Logger.LogLevel.Debug);
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Resets only when the activity is among those taken by resourceId, so an activity taken
        /// by another resource, or not taken at all, is left alone.
        /// </summary>
        public void ResetTakenActivity(string sessionId, string resourceId, string jobId, short nodeId, short sEPC)
        {
            using (Admin admin = new Admin())
            {
                WorkQActivity[] someTaken = admin.RetrieveAllTakenActivitiesForResource(sessionId, resourceId);
                if (someTaken != null)
                {
                    var someMatching = someTaken.Where(a => a.JobId == jobId && a.NodeId == nodeId && a.EmbeddedProcessCount == sEPC);
                    if (someMatching.Count() > 0)
                    {
                        admin.ResetTakenActivity(sessionId, jobId, sEPC, nodeId);
                    }
                }
            }
        }


        protected void ResetTakenActivities(string sessionId, string resourceId){
            using (Admin admin = new Admin()) {                
                admin.ResetAllTakenActivitiesForResourceToPending(sessionId, resourceId);
            }
                   
        }

        public void Dispose()
        {
            if (_plattformMngr != null)
            {
                _plattformMngr.Dispose();
                _plattformMngr = null;
            }
        }
    }
}
