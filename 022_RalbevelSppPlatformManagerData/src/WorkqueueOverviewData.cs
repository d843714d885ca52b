/*
 * Summarises a work queue as an individual and a combined workload, each made of a total in
 * seconds, a TimePeriod and an activity count, and converts that summary to and from a 13-slot
 * object array. The two TimePeriod values are flattened into four int slots each, so the packed
 * array holds only a string and ints. The constructor supplies both TimePeriod instances that the
 * two array methods read and write part by part.
 */
using System;
using Ralbevel.Spp.BusinessCalendarData;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Contains rollup information on Workqueues
    /// </summary>
    [Serializable]
    public class WorkqueueOverviewData : IDataObject
    {
        #region Constants

        /// <summary>
        /// Slot 0 is the name, slots 1 to 6 the individual workload and slots 7 to 12 the combined
        /// one. Each matching part therefore sits six slots later: individual Hours at 3, combined
        /// Hours at 9.
        /// </summary>
        private const short nNO_FIELDS = 13;

        #endregion

        public WorkqueueOverviewData()
        {
            this.CombinedWorkLoad = new TimePeriod();
            this.IndividualWorkLoad = new TimePeriod();
        }

        /// <summary>
        /// Get the fields of this object as a regular array
        /// </summary>
        public object[] getFieldDataAsArray()
        {
            object[] fieldData = new object[nNO_FIELDS];

            fieldData[0] = this.WorkqueueDefinitionName;
            fieldData[1] = this.IndividualWorkLoadTotalSeconds;
            fieldData[2] = this.IndividualWorkLoad.Days;
            fieldData[3] = this.IndividualWorkLoad.Hours;
            fieldData[4] = this.IndividualWorkLoad.Minutes;
            fieldData[5] = this.IndividualWorkLoad.Seconds;
            fieldData[6] = this.IndividualActivityCount;
            fieldData[7] = this.CombinedWorkLoadTotalSeconds;
            fieldData[8] = this.CombinedWorkLoad.Days;
            fieldData[9] = this.CombinedWorkLoad.Hours;
            fieldData[10] = this.CombinedWorkLoad.Minutes;
            fieldData[11] = this.CombinedWorkLoad.Seconds;
            fieldData[12] = this.CombinedActivityCount;

            return fieldData;
        }

        /// <summary>
        /// Get the number of complex objects this represents
        /// </summary>
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Set the fields of this object from an array
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            this.WorkqueueDefinitionName = (string)data[0];
            // The seconds total and the Days, Hours, Minutes and Seconds parts come from separate
            // slots. Nothing here derives one from the other, so the array must already carry
            // consistent values.
            this.IndividualWorkLoadTotalSeconds = (int)data[1];
            this.IndividualWorkLoad.Days = (int)data[2];
            this.IndividualWorkLoad.Hours = (int)data[3];
            this.IndividualWorkLoad.Minutes = (int)data[4];
            this.IndividualWorkLoad.Seconds = (int)data[5];
            this.IndividualActivityCount = (int)data[6];
            this.CombinedWorkLoadTotalSeconds = (int)data[7];
            this.CombinedWorkLoad.Days = (int)data[8];
            this.CombinedWorkLoad.Hours = (int)data[9];
            this.CombinedWorkLoad.Minutes = (int)data[10];
            this.CombinedWorkLoad.Seconds = (int)data[11];
            this.CombinedActivityCount = (int)data[12];
        }

        /// <summary>
        /// These are declared after the methods. Slot order comes from the two array methods, not
        /// from this declaration order.
        /// </summary>
        public string WorkqueueDefinitionName;
        public Int32 IndividualWorkLoadTotalSeconds;
        public TimePeriod IndividualWorkLoad;
        public Int32 IndividualActivityCount;

        public Int32 CombinedWorkLoadTotalSeconds;
        public TimePeriod CombinedWorkLoad;
        public Int32 CombinedActivityCount;
    } // end WorkqueueOverviewData
} // end namespace Ralbevel.Spp.PlatformManagerData
