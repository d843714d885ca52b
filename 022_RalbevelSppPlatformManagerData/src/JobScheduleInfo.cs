/*
 * Holds the settings of one job schedule as public serializable fields, with no methods, and
 * checks none of its values itself.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// This class contains information relating to the attributes of a job schedule
    /// </summary>
    [Serializable]
    public class JobScheduleInfo {
        #region Public members

        public string ScheduleName;
        public string BusinessProcessId;
        public Int32 TimeSpan;
        public Int16 TimeSpanPeriod;
        public Int16 NoOfOccurances;
        public Int16 NoOfJobsToCreate;
        public bool ScheduleActive;
        public Int16 NoOfOccurancesProcessed;
        public DateTime NextDueDate;
        /// <summary>
        /// Each optional date is paired with a flag. A DateTime left unset holds DateTime.MinValue,
        /// and nothing in this class relates a flag to its date.
        /// </summary>
        public bool UseStartDate;
        public DateTime StartDate;
        public bool UseEndDate;
        public DateTime EndDate;
        public Variable[] InitialisationParams;
        public bool Monthly;
        public bool UseWeekDays;
        public Int16 DaysOfWeek;
        public bool OneActiveAtTime;
        public bool UseBusinessCalendar;
        public DateTime LastModifiedDate;

        #endregion
    } // end class JobScheduleInfo
} // end namespace Ralbevel.Spp.PlatformManagerData
