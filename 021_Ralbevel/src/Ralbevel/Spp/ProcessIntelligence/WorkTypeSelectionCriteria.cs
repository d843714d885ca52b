/*
 * Extends job summary selection criteria with a logic string, an array of work-queue name/value
 * pairs, and a flag for whether those pairs are used. The flag and the array are set
 * independently, and nothing here ties one to the other.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence
{
    [Serializable]
    public class WorkTypeSelectionCriteria : JobSummarySelectionCriteria
    {
        private string logic;
        public string Logic
        {
            get
            {
                return logic;
            }
            set
            {
                logic = value;
            }
        }

        private WorkQueueNameValuePair[] workQueueData;

        public WorkQueueNameValuePair[] WorkQueueData
        {
            get
            {
                return workQueueData;
            }
            set
            {
                workQueueData = value;
            }
        }

        private bool useWorkQueueData;

        public bool UseWorkQueueData
        {
            get
            {
                return useWorkQueueData;
            }
            set
            {
                useWorkQueueData = value;
            }
        }
    }
}
