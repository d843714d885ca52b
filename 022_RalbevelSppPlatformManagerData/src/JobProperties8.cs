/*
 * Carries one job's properties, costs, timings, form XML and its related variables, history,
 * notes, milestones, events and roles as public serializable fields, with no methods of its own.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Holds job properties including form data.
    /// </summary>
    [Serializable]
    public class JobProperties8
    {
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
        /// Holds Variable2 elements, unlike the Variable arrays used by ActivityInfo and
        /// JobScheduleInfo.
        /// </summary>
        public Variable2[] vars;
        /// <summary>
        /// Each ActivityHistory3 entry can be unpacked from an array as short as 12 slots; any
        /// slots it lacks leave their fields at their defaults.
        /// </summary>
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
        public string FormXML;
        public string FormSectionsXML;
    } // end class JobProperties8
} // end namespace Ralbevel.Spp.PlatformManagerData
