/*
 * Serializable description of a report: identity, text fields, version and status, the process it
 * belongs to, its report and output types, the two display fields, the resource that has it
 * locked, and a linked report. Each property reads and writes its own private field with no
 * validation, so any value, including null, is stored as given. The constructor sets defaults so
 * that a new instance has mostly non-null members.
 */
namespace Ralbevel.Spp {
  using System;
  using System.Xml.Serialization;

  /// <summary>
  ///		Holds the Report details 
  /// </summary>
  [Serializable]
  public class ReportEntity
  {
    #region Private Members

    /// <summary>
    /// Backing fields for the properties below. They are listed separately from the properties, so
    /// a new member needs both a field here and a property there.
    /// </summary>
    private string m_ID;
    private string m_Name;
    private string m_Description;
    private string m_purpose;
    private DateTime m_LastModifiedDate;
    private string m_LastModifiedBy;
    private double m_Version;
    private short m_Status;
    private int m_AccessType;
    private String m_ProcessID;
    private String m_ProcessName;
    private String m_TypeOfReport;
    private String m_OutputType;
    private DisplayField m_LegendField;
    private DisplayField m_ValueField;
    private String m_PrimaryResource;
    private ResourceIdentity m_LockedBy;
    private string m_LinkedReportID;
    private string m_LinkedReportName;
    private short m_ReportFlavour;
   
    #endregion

    #region Public Members
    public String PrimaryResource {
      get { return m_PrimaryResource; }
      set { m_PrimaryResource = value; }
    }
    public short Status {
      get { return m_Status; }
      set { m_Status = value; }
    }
    public double Version {
      get { return m_Version; }
      set { m_Version = value; }
    }
    public String ID {
      get { return m_ID; }
      set { m_ID = value; }
    }
    public String Name {
      get { return m_Name; }
      set { m_Name = value; }
    }
    public string Description {
      get { return m_Description;}
      set { m_Description = value;       }
    }
    public string Purpose {
      get { return m_purpose; } 
      set { m_purpose = value; }
    }
    public string LastModifiedBy {
      get { return m_LastModifiedBy; }
      set { m_LastModifiedBy = value; }
    }
    public DateTime LastModifiedDate {
      get { return m_LastModifiedDate; }
      set { m_LastModifiedDate = value; }
    }
    public int AccessType {
      get { return m_AccessType; }
      set { m_AccessType = value; }
    }
    public String ProcessID {
      get { return m_ProcessID; }
      set { m_ProcessID = value; }
    }
    public String ProcessName {
      get { return m_ProcessName; }
      set { m_ProcessName = value; }
    }
    public string LinkedReportID {
      get { return m_LinkedReportID; }
      set { m_LinkedReportID = value; }
    }
    public String LinkedReportName {
      get { return m_LinkedReportName; }
      set { m_LinkedReportName = value; }
    }

    public String TypeOfReport {
      get { return m_TypeOfReport; }
      set { m_TypeOfReport = value; }
    }
    public String OutputType {
      get { return m_OutputType; }
      set { m_OutputType = value; }
    }
    public DisplayField LegendField {
      get { return m_LegendField; }
      set { m_LegendField = value; }
    }
    public DisplayField ValueField {
      get { return m_ValueField; }
      set { m_ValueField = value; }
    }
    public ResourceIdentity LockedBy {
      get { return m_LockedBy; }
      set { m_LockedBy = value; }
    }
    public short ReportFlavour {
      get { return m_ReportFlavour; }
      set { m_ReportFlavour = value; }
    }
    #endregion
    #region Constructors
    /// <summary>
    ///  Constructor for the class 
    /// </summary>
    public ReportEntity () {
      // String members start as empty strings, except TypeOfReport and OutputType, which get
      // literal defaults, and PrimaryResource, which is not assigned and stays null.
      ID = "";
      Description = "";
      Name = "";
      // Stamps the local time at construction, so a new report reads as modified now until a
      // caller sets the real date.
      LastModifiedDate = DateTime.Now;
      LastModifiedBy = "";
      Purpose = "";
      Version = 0;
      Status = 0;
      AccessType = 0;
      ProcessID = "";
      ProcessName = string.Empty;
      // These defaults are plain strings, and nothing in this class limits TypeOfReport or
      // OutputType to a fixed set of values.
      TypeOfReport = "Textual";
      OutputType = "Bar Chart";
      // Both display fields start null, unlike LockedBy, so code reading them must test for null
      // first.
      LegendField = null;
      ValueField = null;
      // Gives LockedBy a fresh ResourceIdentity rather than null, so reading LockedBy on a new
      // report does not need a null test.
      LockedBy = new ResourceIdentity();
      LinkedReportID = "";
      LinkedReportName = string.Empty;
      ReportFlavour = 0;
    }

    ~ReportEntity () {
    }

    #endregion

    #region Methods
    public virtual void Dispose ()
    {
    }
    #endregion
  }
}
