using System;
using Ralbevel.Spp;
using Ralbevel.Spp.BusinessCalendarData;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// This class is a more optimized version.  It uses client
    /// variable settings to determine which bits of data are to
    /// be sent across in the object web service call.
    /// </summary>
    [Serializable]
    public class JobProperties9 {
        /// <summary>
        /// Members are public fields so serializers pick them up. It differs from JobProperties8
        /// only by the trailing Score field.
        /// </summary>
        public string PrimProcessId;
        public string PrimProcessName;
        public short PrimProcessType;
        public double Version;
        public string CreatorId;
        public string CreatorName;
        public DateTime CreateDate;
        public int TimeSpentInSecs;
        public DateTime FinishDate;
        public double Cost;
        public short JobStatus;
        public int ExpectedDuration;
        public double ExpectedCost;
        /// <summary>
        /// Carries Variable2 entries, as JobProperties8 does; JobProperties7 and earlier carry
        /// Variable.
        /// </summary>
        public Variable2[] vars;
        public ActivityHistory3[] history;
        public Notes[] notes;
        public int WorkingTimeSpentInSecs;
        public string JobOwnerID;
        public string HoldTime;
        public string ActivationTime;
        public DateTime ExpectedFinishDate;
        public string JobState;
        public short JobPercent;
        public string AssociatedCaseID;
        public double Budget;
        public Milestones[] milestones;
        public double JobSpend;
        public Events[] events;
        public RoleInfo[] roles;
        public short JobType;
        public string CaseRef;
        public string JobId;
        public string FormXML;
        public string FormSectionsXML;
        public int Score;
    } // end class JobProperties9
} // end namespace Ralbevel.Spp.PlatformManagerData
