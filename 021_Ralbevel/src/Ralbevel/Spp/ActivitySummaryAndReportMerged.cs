/*
 * Holds two serializable data holders. ActivitySummary identifies a process node and exchanges its
 * six fields with an object array through IDataObject. ReportMerged bundles the resource, report
 * entity, work queue, report field and report objects behind plain get/set properties.
 */
using System;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Web;
using SPPBusinessProcess;

namespace Ralbevel.Spp
{
    #region ActivitySummary (added those methods needed by workQueueWS.AllocateJobs)
    /// <summary>
    /// This structure maintains information about an activity.
    /// </summary>    
    [Serializable()]
    public class ActivitySummary : IDataObject
    {
        /// <summary>
        /// Must equal the element count of getFieldDataAsArray and the highest index read in
        /// setFieldDataFromArray plus one.
        /// </summary>
        private const int nNO_FIELDS = 6;

        public string ProcessId;
        public double Version;
        public string ProcessName;
        public short NodeId;
        public string NodeName;
        public bool isLibraryItem;

        /// <summary>
        /// Requried For XML Serialization
        /// </summary>
        public ActivitySummary() { }

        #region IDataObject Members

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        /// <summary>
        /// The fixed order here is the contract setFieldDataFromArray reads back; Version, NodeId
        /// and isLibraryItem are boxed.
        /// </summary>
        public object[] getFieldDataAsArray()
        {
            object[] data = new object[] { ProcessId, Version, ProcessName, NodeId, NodeName, isLibraryItem };

            return data;
        }

        /// <summary>
        /// The casts unbox, so each element must be exactly the expected type: an int at index 3
        /// throws InvalidCastException rather than converting to short. An array shorter than six
        /// throws IndexOutOfRangeException.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            ProcessId = (string)data[0];
            Version = (double)data[1];
            ProcessName = (string)data[2];
            NodeId = (short)data[3];
            NodeName = (string)data[4];
            isLibraryItem = (bool)data[5];
        }
        #endregion

    }

    #endregion

    #region ReportMerged (added for getvaluesforReporting)


    /// <summary>
    /// This structure maintains information about an Report.
    /// </summary>
    [Serializable()]
    public class ReportMerged
    {
        Resources[] m_ResourcesArray = null;
        public Resources[] ResourcesArray
        {
            get { return m_ResourcesArray; }
            set { m_ResourcesArray = value; }
        }

        ReportEntity[] m_reportEntityArray = null;
        public ReportEntity[] reportEntityArray
        {
            get { return m_reportEntityArray; }
            set { m_reportEntityArray = value; }
        }

        WorkQueueDefs[] m_workQueueDefsArray = null;
        public WorkQueueDefs[] workQueueDefsArray
        {
            get { return m_workQueueDefsArray; }
            set { m_workQueueDefsArray = value; }
        }

        ReportField[] m_reportFieldArray = null;
        public ReportField[] reportFieldArray
        {
            get { return m_reportFieldArray; }
            set { m_reportFieldArray = value; }
        }

        Report m_report = null;
        public Report report
        {
            get { return m_report; }
            set { m_report = value; }
        }

        /// <summary>
        /// Sets every property to null, the same values the field initializers already give.
        /// </summary>
        public ReportMerged()
        {
            ResourcesArray = null;
            reportEntityArray = null;
            workQueueDefsArray = null;
            reportFieldArray = null;
            report = null;
        }

        ~ReportMerged()
        { }


    }
    #endregion
}
