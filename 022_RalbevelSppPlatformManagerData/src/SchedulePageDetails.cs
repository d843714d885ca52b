using System;
using Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// This class holds the Schedule details
    /// </summary>
	[Serializable]
    public class SchedulePageDetails : IDataObject
	{
        /// <summary>
        /// Must equal the 19 entries in getFieldDataAsArray.
        /// </summary>
        private const int nNO_FIELDS = 19;
        /// <summary>
        /// The schedule id.
        /// </summary>
        public int ScheduleId;
        /// <summary>
        /// The business processid.
        /// </summary>
        public string BusinessProcessId;
        /// <summary>
        /// The time span in minutes
        /// </summary>
        public int TimeSpan;
        /// <summary>
        /// How many ocurrances.
        /// </summary>
        public System.Int16 NoOfOccurances;
        /// <summary>
        /// The number of jobs to create
        /// </summary>
        public System.Int16 NoOfJobsToCreate;
        /// <summary>
        /// Next due date
        /// </summary>
        public DateTime NextDueDate;
        /// <summary>
        /// The number of ocurrances processed.
        /// </summary>
        public System.Int16 NoOfOccurancesProcessed;
        /// <summary>
        /// Is this a monthly or a daily schedule
        /// </summary>
        public bool Monthly;
        /// <summary>
        /// Should I use the start date
        /// </summary>
        public bool UseStartDate;
        /// <summary>
        /// Start date.
        /// </summary>
        public DateTime StartDate;
        /// <summary>
        /// Should I use the end date.
        /// </summary>
        public bool UseEndDate;
        /// <summary>
        /// End Date.
        /// </summary>
        public DateTime EndDate;
        /// <summary>
        /// The schedule name.
        /// </summary>
        public string ScheduleName;
        /// <summary>
        /// Should I use week days.
        /// </summary>
        public bool UseWeekDays;
        /// <summary>
        /// A bit field of days of the week.
        /// </summary>
        public System.Int16 DaysOfWeek;
        /// <summary>
        /// Is this entry active.
        /// </summary>
        public bool ScheduleActive;
        /// <summary>
        /// There can be only one job active at a time.
        /// </summary>
        public bool OneActiveAtTime;
        /// <summary>
        /// Should I use the business calendar.
        /// </summary>
        public bool UseBusinessCalendar;
        /// <summary>
        /// Date when this record was modified
        /// </summary>
        public DateTime LastModifiedDate;

        /// <summary>
        /// Implementation of IDataObject.getNumberOfFields.
        /// </summary>
        public int getNumberOfFields()
        {
            return (nNO_FIELDS);
        }

        /// <summary>
        /// Implementation of IDataObject.getFieldDataAsArray
        /// </summary>
        /// <returns></returns>
        public object[] getFieldDataAsArray()
        {
            // The flags go out as bools here but are read back as shorts, so this array cannot be
            // fed straight into setFieldDataFromArray.
            object[] ret = {this.ScheduleId, BusinessProcessId,TimeSpan, NoOfOccurances,NoOfJobsToCreate, NextDueDate,
                               NoOfOccurancesProcessed, Monthly, UseStartDate, StartDate,
                               UseEndDate, EndDate, ScheduleName, UseWeekDays,
                               DaysOfWeek, ScheduleActive, OneActiveAtTime, UseBusinessCalendar,
                               LastModifiedDate };

            return (ret);
        }

        /// <summary>
        /// Implementation of IDataObject.setFieldDataFromArray.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            // Needs at least 19 entries; the int, short and DateTime indexes throw on null or on a
            // differently boxed type.
            this.ScheduleId             = (int) data[0];
            this.BusinessProcessId      = (string) data[1];
            this.TimeSpan               = (int) data[2];
            this.NoOfOccurances         = (short) data[3];
            this.NoOfJobsToCreate       = (short) data[4];
            this.NextDueDate            = (DateTime) data[5];
            this.NoOfOccurancesProcessed= (short) data[6];
            
            
            // The flag indexes must hold boxed shorts; any nonzero value means true, so 2 or -1
            // both give true, and a boxed bool throws InvalidCastException.
            this.Monthly                = (((Int16)data[7] == 0)?false:true);
            this.UseStartDate           = (((Int16)data[8] == 0)?false:true);

            this.StartDate              = (DateTime) data[9];
            this.UseEndDate             = (((Int16)data[10] == 0)?false:true);
            this.EndDate                = (DateTime) data[11];
            this.ScheduleName           = (string) data[12];
            this.UseWeekDays            = (((Int16)data[13] == 0)?false:true);
            // Stored as received, a bit field per the field comment; not checked here.
            this.DaysOfWeek             = (short) data[14];
            this.ScheduleActive         = (((Int16)data[15] == 0)?false:true);
            this.OneActiveAtTime        = (((Int16)data[16] == 0)?false:true);
            this.UseBusinessCalendar    = (((Int16)data[17] == 0)?false:true);
            this.LastModifiedDate       = (DateTime) data[18];
        }
    } // SchedulePageDetails
}
