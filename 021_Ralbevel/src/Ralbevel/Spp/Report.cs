/*
 * Holds the stored definition of a report: identity, descriptive text, audit stamps, the generated
 * SQL, its display, filter and runtime-filter fields, access-control entries, a linked report, the
 * process it belongs to, chart settings and the resource holding the lock. Every property is a
 * plain get/set over a private field with no checks, so callers must keep related values
 * consistent. The constructor sets defaults that callers can rely on: empty strings for the text
 * identifiers, null for the SQL and the field arrays, and fixed starting values for the chart and
 * template settings.
 */
using System;


namespace Ralbevel.Spp
{
    #region Report Object Model
    /// <summary>
    /// This class is used to store details of a Report
    /// </summary>
    [Serializable]
    public class Report
    {
        /// <summary>
        /// Linked Report Name
        /// </summary>
        public string LinkedReportName
        {
            // The constructor does not set either linked-report value, so a new report has null
            // for both LinkedReportName and LinkedReportID.
            get { return m_LinkedReportName; }
            set { m_LinkedReportName = value; }
        }

        /// <summary>
        /// Linked Report ID
        /// </summary>
        public string LinkedReportID
        {
            get { return m_LinkedReportID; }
            set { m_LinkedReportID = value; }
        }

        /// <summary>
        /// PrimaryResource will only be populated in case of creating a crosstab IWG 
        /// when we have to calculate the X Axis and Y Axis values
        /// </summary>
        public string PrimaryResource
        {
            // The constructor does not set this, so it stays null until a caller assigns it.
            get { return m_PrimaryResource; }
            set { m_PrimaryResource = value; }
        }

        public DateTime DateTimeCreated
        {
            // The constructor sets none of the audit stamps. The two dates start at
            // DateTime.MinValue, and CreatedBy and LastModifiedBy start null.
            get { return m_DateTimeCreated; }
            set { m_DateTimeCreated = value; }
        }

        public string CreatedBy
        {
            get { return m_CreatedBy; }
            set { m_CreatedBy = value; }
        }

        public DateTime DateTimeModified
        {
            get { return m_DateTimeModified; }
            set { m_DateTimeModified = value; }
        }

        public string LastModifiedBy
        {
            get { return m_LastModifiedBy; }
            set { m_LastModifiedBy = value; }
        }

        public string WQDefId
        {
            get { return m_WQDefId; }
            set { m_WQDefId = value; }
        }

        public string WQDefName
        {
            get { return m_WQDefName; }
            set { m_WQDefName = value; }
        }

        /// <summary>
        /// This will be used when user does on Runtime Filter
        /// </summary>
        public FilterField[] RuntimeFilterFields
        {
            // Kept separate from FilterFields. This array, FilterFields, DisplayFields and
            // ReportACL all start null, so readers must handle null rather than expect an empty
            // array.
            get { return m_RuntimeFilterFields; }
            set { m_RuntimeFilterFields = value; }
        }

        public FilterField[] FilterFields
        {
            get { return m_FilterFields; }
            set { m_FilterFields = value; }
        }

        public DisplayField[] DisplayFields
        {
            get { return m_DisplayFields; }
            set { m_DisplayFields = value; }
        }

        /// <summary>
        /// This is the Array of ACLs for this report
        /// </summary>
        public ReportACLs[] ReportACL
        {
            get { return m_ReportACL; }
            set { m_ReportACL = value; }
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public string Purpose
        {
            get { return m_Purpose; }
            set { m_Purpose = value; }
        }

        public string ReportStructure
        {
            get { return m_ReportStructure; }
            set { m_ReportStructure = value; }
        }

        public string GeneratedSQL
        {
            // Starts null, unlike Name, Description, Purpose and the other identifying strings,
            // which start empty.
            get { return m_GeneratedSQL; }
            set { m_GeneratedSQL = value; }
        }

        public string ErrorMessage
        {
            // Backed by errorMessage, which the constructor leaves null.
            get { return errorMessage; }
            set { errorMessage = value; }
        }


        public double Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }

        public short Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        public string ProcessID
        {
            get { return m_ProcessID; }
            set { m_ProcessID = value; }
        }

        public string ProcessName
        {
            get { return m_ProcessName; }
            set { m_ProcessName = value; }
        }

        #region HS1

        public string TypeOfReport
        {
            // Defaults to "Textual", and OutputType defaults to "Bar Chart". Both are plain
            // strings, so any other text is accepted without checks.
            get { return m_TypeOfReport; }
            set {m_TypeOfReport = value; }
        }

        public string OutputType
        {
            get { return m_OutputType; }
            set {m_OutputType = value; }
        }

        public DisplayField LegendField
        {
            // LegendField and ValueField are single DisplayField references, separate from the
            // DisplayFields array, and both start null.
            get { return m_LegendField; }
            set { m_LegendField = value; }
        }

        public DisplayField ValueField
        {
            get { return m_ValueField; }
            set { m_ValueField = value; }
        }
        #endregion

        #region Report caption
        public ResourceIdentity LockedBy
        {
            // The constructor assigns a new ResourceIdentity, so LockedBy is not null on a new
            // report.
            get { return m_LockedBy; }
            set { m_LockedBy = value; }
        }
        #endregion



        #region HS2

        public short ReportFlavour
        {
            get { return m_ReportFlavour; }
            set { m_ReportFlavour = value; }
        }

        public short ReportTemplate
        {
            get { return m_ReportTemplate; }
            set { m_ReportTemplate = value; }
        }

        public short GroupingLevel
        {
            get { return m_GroupingLevel; }
            set { m_GroupingLevel = value; }
        }
        public short ReportColour
        {
            get { return m_ReportColour; }
            set { m_ReportColour = value; }
        }

        public short Summarized
        {
            get { return m_Summarized; }
            set { m_Summarized = value; }
        }


        #endregion

        //This is the constructor
        public Report()
        {
            // The text identifiers start as empty strings so they can be compared or joined
            // without a null check.
            ID = "";
            Name = "";
            Description = "";
            Purpose = "";
            Version = 0;
            ReportStructure = "";

            // The SQL and the field arrays start null, so a new report has no generated SQL and no
            // fields until they are assigned.
            GeneratedSQL = null;
            DisplayFields = null;
            FilterFields = null;
            RuntimeFilterFields = null;
            WQDefId = "";
            WQDefName = "";
            Status = 0;
            ReportACL = null;

            ProcessID = string.Empty;
            ProcessName = string.Empty;

            #region HS1
            TypeOfReport = "Textual";
            OutputType = "Bar Chart";
            LegendField = null;
            ValueField = null;
            #endregion

            #region Report caption
            // A fresh ResourceIdentity rather than null, so a new report always has a LockedBy
            // object.
            LockedBy = new ResourceIdentity(); 
            #endregion
            #region HS2
            ReportFlavour = 0;
            // ReportTemplate starts at 2, while ReportFlavour, GroupingLevel, ReportColour and
            // Summarized start at 0. These are plain short codes with no range checks.
            ReportTemplate = 2;
            GroupingLevel = 0;
            ReportColour = 0;
            Summarized = 0;


            #endregion
                
        }

        ~Report()
        {
        }

        #region Private Internal variables
        private string m_ID;
        private string m_Name;
        private string m_Description;
        private string m_Purpose;
        private string m_ReportStructure;
        private string m_GeneratedSQL;
        private string m_WQDefId;
        private string m_WQDefName;
        private DateTime m_DateTimeModified;
        private string m_LastModifiedBy;
        private DateTime m_DateTimeCreated;
        private string m_CreatedBy;
        private string errorMessage;
        private DisplayField[] m_DisplayFields;
        private FilterField[] m_FilterFields;
        private FilterField[] m_RuntimeFilterFields;
        private ReportACLs[] m_ReportACL;
        private double m_Version;
        private short m_Status;

        private string m_PrimaryResource;
        private string m_ProcessID;
        private string m_ProcessName;
        #endregion


        #region HS1
        private string m_TypeOfReport;
        private string m_OutputType;
        private DisplayField m_LegendField;
        private DisplayField m_ValueField;
        #endregion

        #region Report Caption
        private ResourceIdentity m_LockedBy;
        #endregion
        
        #region HS2
        private string m_LinkedReportName;
        private string m_LinkedReportID;
        private short m_ReportFlavour;
        private short m_ReportTemplate;
        private short m_GroupingLevel;
        private short m_ReportColour;
        private short m_Summarized;

        #endregion
    }

    //End of Report Class
    #endregion
}
