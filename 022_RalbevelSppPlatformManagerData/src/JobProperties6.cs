using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// Holds jobproperties - this class is complex in its as long as all the 
    /// dependencies are fine - there should be know code changes that are 
    /// required in order to change the return structure of information
    /// </summary>
    [Serializable]
    public class JobProperties6 {
        /// <summary>
        /// The oldest of the job property shapes here: it has Variable entries, ActivityHistory2
        /// history and no form XML.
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
        public Variable[] vars;
        /// <summary>
        /// ActivityHistory2 has no DueDate, Overrun or FormXML; JobProperties7 onward uses
        /// ActivityHistory3.
        /// </summary>
        public ActivityHistory2[] history;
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
    } // end class JobProperties6
} // end namespace Ralbevel.Spp.PlatformManagerData
