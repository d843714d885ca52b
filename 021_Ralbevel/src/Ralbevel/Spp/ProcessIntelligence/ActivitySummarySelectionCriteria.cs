/*
 * Adds process-id and work-type filters to the inherited selection criteria, each stored value
 * paired with a Use flag.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence
{
    [Serializable]
    public class ActivitySummarySelectionCriteria : BaseSelectionCriteria
    {
        private String[] processIds;
        private Boolean useProcessIds;
        private string workTypeId;
        private bool useWorkTypeId;

        public String[] ProcessIds
        {
            get { return processIds; }
            set { processIds = value; }
        }

        /// <summary>
        /// The flag is separate from the value: assigning ProcessIds leaves UseProcessIds false
        /// until it is set, and the class never checks one against the other.
        /// </summary>
        public Boolean UseProcessIds
        {
            get { return useProcessIds; }
            set { useProcessIds = value; }
        }

        #region WorkType
        public bool UseWorkTypeId
        {
            get { return useWorkTypeId; }
            set { useWorkTypeId = value; }
        }

        public string WorkTypeId
        {
            get { return workTypeId; }
            set { workTypeId = value; }
        }

        #endregion WorkType
    } // END OF CLASS: ActivitySummarySelectionCriteria.
}
