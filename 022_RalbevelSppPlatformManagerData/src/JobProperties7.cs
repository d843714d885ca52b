using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// Holds jobproperties - this class is complex in its as long as all the 
    /// dependencies are fine - there should be know code changes that are 
    /// required in order to change the return structure of information
    /// </summary>
    [Serializable]
    public class JobProperties7 {
        /// <summary>
        /// Carries Variable entries and ActivityHistory3 history; JobProperties6 uses
        /// ActivityHistory2 and has no form XML.
        /// </summary>
        public string PrimProcessId;
        public string PrimProcessName;
        public Int16 PrimProcessType;
        public double Version;
        public string CreatorId;
        public string CreatorName;
        public DateTime CreateDate;
        public Int32 TimeSpentInSecs;
        public DateTime FinishDate;
        public double Cost;
        public Int16 JobStatus;
        public Int32 ExpectedDuration;
        public double ExpectedCost;
        /// <summary>
        /// Variable, not Variable2 as in JobProperties8 and 9.
        /// </summary>
        public Variable[] vars;
        public ActivityHistory3[] history;
        public Notes[] notes;
        public Int32 WorkingTimeSpentInSecs;
        public string JobOwnerID;
        public string HoldTime;
        public string ActivationTime;
        public DateTime ExpectedFinishDate;
        public string JobState;
        public Int16 JobPercent;
        public string AssociatedCaseID;
        public double Budget;
        public Milestones[] milestones;
        public double JobSpend;
        public Events[] events;
        public RoleInfo[] roles;
        public Int16 JobType;
        public string CaseRef;
        public string JobId;
        /// <summary>
        /// The form fields are the only addition over JobProperties6 besides the history type.
        /// </summary>
        public string FormXML;
        public string FormSectionsXML;
    } // end class JobProperties7
} // end namespace Ralbevel.Spp.PlatformManagerData
