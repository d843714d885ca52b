/*
 * Extends the activity summary criteria with a work-queue pair filter and its Use flag, plus a
 * Logic string that is stored as given, without checks.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence
{
    [Serializable]
    public class WorkTypeActivitySelectionCriteria : ActivitySummarySelectionCriteria
    {
        /// <summary>
        /// Null until assigned, and the getter returns the stored array itself.
        /// </summary>
        private WorkQueueNameValuePair[] workQueueData;
        private bool useWorkQueueData;
        private string logic;

        public string Logic
        {
            get { return logic; }
            set { logic = value; }
        }

        public WorkQueueNameValuePair[] WorkQueueData
        {
            get { return workQueueData; }
            set { workQueueData = value; }
        }

        public bool UseWorkQueueData
        {
            get { return useWorkQueueData; }
            set { useWorkQueueData = value; }
        }

    }
}
