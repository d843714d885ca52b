/*
 * Wraps three parts, a reference record, a settings-data record and a website record, and
 * re-exposes their members as flat properties on the tenant. Callers and serializers can therefore
 * read and write Id, the service addresses, connection strings, paths and website settings without
 * navigating into the parts. The default constructor creates all three parts, and each flattened
 * getter and setter reads or writes straight through to them, so a value set through Id is the
 * same value seen through Ref.Id. The tenant's own fields hold the description, the modification
 * stamps, a Windows password and an Active Directory domain.
 */
using System;
using System.Data.SqlClient;

namespace Ralbevel.Spp.SAAS
{
    /// <summary>
    /// TenantEntity will hold information related to Tenants.
    /// </summary>
    [Serializable()]
    public class TenantEntity
    {
        #region Vars

        /// <summary>
        /// Backs Ref and the Id, Code and UserId pass-throughs. Assigning a different object to Ref
        /// changes what all three return.
        /// </summary>
        private TenantRefEntity tenantRefEntity;
        private string description;

        /// <summary>
        /// Backs DataXml and every pass-through in the DataXml region, from the service addresses
        /// to the connection strings, directories and URLs.
        /// </summary>
        private TenantDataEntity dataXml;
        /// <summary>
        /// Stays at DateTime.MinValue until a caller sets it; the constructor does not stamp it.
        /// </summary>
        private DateTime lastModifiedDate;
        private string lastModifiedByUser;
        private string windowsPassword;

        /// <summary>
        /// This field is assigned only in the constructor and has no property of its own. It is
        /// reachable only through the four Website pass-throughs.
        /// </summary>
        private WebsiteEntity websiteEntity;

        private string activeDirectoryDomain;
        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor for the TenantEntity object
        /// </summary>
        public TenantEntity()
        {
            // Creating all three parts here lets the flattened properties work on a fresh tenant.
            // If Ref or DataXml is later set to null, every pass-through in that region throws
            // NullReferenceException.
            tenantRefEntity = new TenantRefEntity();
            dataXml = new TenantDataEntity();
            websiteEntity = new WebsiteEntity();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property for tenantRefEntity object.
        /// </summary>
        public TenantRefEntity Ref
        {
            get { return tenantRefEntity; }
            set { tenantRefEntity = value; }
        }

        /// <summary>
        /// Property for description
        /// </summary>
        public string Description
        {
            // Held directly on the tenant, not in any of the three parts, and null until set.
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// Property for dataXml object.
        /// </summary>
        public TenantDataEntity DataXml
        {
            get { return dataXml; }
            set { dataXml = value; }
        }

        /// <summary>
        /// Property for LastModifiedDate
        /// </summary>
        public DateTime LastModifiedDate
        {
            get { return lastModifiedDate; }
            set { lastModifiedDate = value; }
        }

        /// <summary>
        /// Property for LastModifiedByUser
        /// </summary>
        public string LastModifiedByUser
        {
            get { return lastModifiedByUser; }
            set { lastModifiedByUser = value; }
        }
        /// <summary>
        /// Property for windowsPassword
        /// </summary>
        public string WindowsPassword
        {
            // Held on the tenant itself rather than in DataXml, so the DataXml pass-throughs never
            // touch it.
            get { return windowsPassword; }
            set { windowsPassword = value; }
        }

        /// <summary>
        /// Property for activeDirectoryDomain
        /// </summary>
        public string ActiveDirectoryDomain
        {
            get { return activeDirectoryDomain; }
            set { activeDirectoryDomain = value; }
        }
        #region Flatten Properites

        #region Ref
        /// <summary>
        /// Property for Id
        /// </summary>
        public string Id
        {
            // Goes through the Ref property rather than the field, so it always follows whatever
            // object Ref currently holds.
            get { return this.Ref.Id; }
            set { this.Ref.Id = value; }
        }

        /// <summary>
        /// Property for Code
        /// </summary>
        public string Code
        {
            get { return this.Ref.Code; }
            set { this.Ref.Code = value; }
        }

        /// <summary>
        /// Property for UserId
        /// </summary>
        public string UserId
        {
            get { return this.Ref.UserId; }
            set { this.Ref.UserId = value; }
        }
        #endregion

        #region DataXml
        /// <summary>
        /// Property for AWResourcesService
        /// </summary>
        public string AWResourcesService
        {
            // Each DataXml pass-through reads or writes the member of the same name on DataXml,
            // with no check or conversion.
            get { return this.DataXml.AWResourcesService; }
            set { this.DataXml.AWResourcesService = value; }
        }

        /// <summary>
        /// Property for AWProcessWorkService
        /// </summary>
        public string AWProcessWorkService
        {
            get { return this.DataXml.AWProcessWorkService; }
            set { this.DataXml.AWProcessWorkService = value; }
        }

        /// <summary>
        /// Property for AWJobSchedulerService
        /// </summary>
        public string AWJobSchedulerService
        {
            get { return this.DataXml.AWJobSchedulerService; }
            set { this.DataXml.AWJobSchedulerService = value; }
        }
        /// <summary>
        /// Property for MainDotNetDbConnectionString
        /// </summary>
        public string MainDotNetDbConnectionString
        {
            // Connection strings are stored exactly as given; nothing on this path parses or
            // validates them.
            get { return this.DataXml.MainDotNetDbConnectionString; }
            set { this.DataXml.MainDotNetDbConnectionString = value; }
        }

        /// <summary>
        /// Property for SimulatorDotNetDbConnectionString
        /// </summary>
        public string SimulatorDotNetDbConnectionString
        {
            get { return this.DataXml.SimulatorDotNetDbConnectionString; }
            set { this.DataXml.SimulatorDotNetDbConnectionString = value; }
        }

        /// <summary>
        /// Property for FormsDotNetDbConnectionString
        /// </summary>
        public string FormsDotNetDbConnectionString
        {
            get { return this.DataXml.FormsDotNetDbConnectionString; }
            set { this.DataXml.FormsDotNetDbConnectionString = value; }
        }

        /// <summary>
        /// Property for AuditDotNetDbConnectionString
        /// </summary>
        public string AuditDotNetDbConnectionString
        {
            get { return this.DataXml.AuditDotNetDbConnectionString; }
            set { this.DataXml.AuditDotNetDbConnectionString = value; }
        }

        /// <summary>
        /// Property for PIDotNetDbConnectionString
        /// </summary>
        public string PIDotNetDbConnectionString
        {
            get { return this.DataXml.PIDotNetDbConnectionString; }
            set { this.DataXml.PIDotNetDbConnectionString = value; }
        }

        /// <summary>
        /// Property for BAMDotNetDbConnectionString
        /// </summary>
        public string BAMDotNetDbConnectionString
        {
            get { return this.DataXml.BAMDotNetDbConnectionString; }
            set { this.DataXml.BAMDotNetDbConnectionString = value; }
        }

        /// <summary>
        /// Property for MainDSNDbConnectionString
        /// </summary>
        public string MainDSNDbConnectionString
        {
            get { return this.DataXml.MainDSNDbConnectionString; }
            set { this.DataXml.MainDSNDbConnectionString = value; }
        }
        /// <summary>
        /// Property for SimulatorDSNDbConnectionString
        /// </summary>
        public string SimulatorDSNDbConnectionString
        {
            get { return this.DataXml.SimulatorDSNDbConnectionString; }
            set { this.DataXml.SimulatorDSNDbConnectionString = value; }
        }

        /// <summary>
        /// Property for ArchiveDSNDbConnectionString
        /// </summary>
        public string ArchiveDSNDbConnectionString
        {
            get { return this.DataXml.ArchiveDSNDbConnectionString; }
            set { this.DataXml.ArchiveDSNDbConnectionString = value; }
        }

        /// <summary>
        /// Property for AuditDSNDbConnectionString
        /// </summary>
        public string AuditDSNDbConnectionString
        {
            get { return this.DataXml.AuditDSNDbConnectionString; }
            set { this.DataXml.AuditDSNDbConnectionString = value; }
        }

        /// <summary>
        /// Property for MisDSNDbConnectionString
        /// </summary>
        public string MisDSNDbConnectionString
        {
            get { return this.DataXml.MisDSNDbConnectionString; }
            set { this.DataXml.MisDSNDbConnectionString = value; }
        }

        /// <summary>
        /// Property for MisOracleDSNDbConnectionString
        /// </summary>
        public string MisOracleDSNDbConnectionString
        {
            get { return this.DataXml.MisOracleDSNDbConnectionString; }
            set { this.DataXml.MisOracleDSNDbConnectionString = value; }
        }

        /// <summary>
        /// Property for MisOracleHistoricalDSNDbConnectionString
        /// </summary>
        public string MisOracleHistoricalDSNDbConnectionString
        {
            get { return this.DataXml.MisOracleHistoricalDSNDbConnectionString; }
            set { this.DataXml.MisOracleHistoricalDSNDbConnectionString = value; }
        }

        /// <summary>
        /// Property for TenantDirectoryName
        /// </summary>
        public string TenantDirectoryName
        {
            // Directory names and paths are plain strings. No existence check or path
            // normalization happens here.
            get { return this.DataXml.TenantDirectoryName; }
            set { this.DataXml.TenantDirectoryName = value; }
        }

        /// <summary>
        /// Property for FormsWorkingDirectoryPath
        /// </summary>
        public string FormsWorkingDirectoryPath
        {
            get { return this.DataXml.FormsWorkingDirectoryPath; }
            set { this.DataXml.FormsWorkingDirectoryPath = value; }
        }

        /// <summary>
        /// Property for FormsDeployDirectoryPath
        /// </summary>
        public string FormsDeployDirectoryPath
        {
            get { return this.DataXml.FormsDeployDirectoryPath; }
            set { this.DataXml.FormsDeployDirectoryPath = value; }
        }

        /// <summary>
        /// Property for SchemasURL
        /// </summary>
        public string SchemasURL
        {
            // SchemasURL and WebsiteURL live in DataXml, separate from the website record. Setting
            // WebsiteURL does not change WebsiteServer, WebsiteRootPath, WebsitePortNumber or
            // WebsiteHostHeader.
            get { return this.DataXml.SchemasURL; }
            set { this.DataXml.SchemasURL = value; }
        }

        /// <summary>
        /// Property for WebsiteURL
        /// </summary>
        public string WebsiteURL
        {
            get { return this.DataXml.WebsiteURL; }
            set { this.DataXml.WebsiteURL = value; }
        }

        #endregion

        #region Website
        /// <summary>
        /// Property for WebsiteServer
        /// </summary>
        public string WebsiteServer
        {
            // The Website pass-throughs read the field directly rather than through a property, so
            // no caller can swap the website record they reach.
            get { return this.websiteEntity.Server; }
            set { this.websiteEntity.Server = value; }
        }
        /// <summary>
        /// Property for WebsiteRootPath
        /// </summary>
        public string WebsiteRootPath
        {
            get { return this.websiteEntity.RootPath; }
            set { this.websiteEntity.RootPath = value; }
        }

        /// <summary>
        /// Property for WebsitePortNumber
        /// </summary>
        public string WebsitePortNumber
        {
            // The port is kept as text with no numeric check: "8080" is stored as given, and so
            // would be any non-numeric string.
            get { return this.websiteEntity.PortNumber; }
            set { this.websiteEntity.PortNumber = value; }
        }

        /// <summary>
        /// Property for WebsiteHostHeader
        /// </summary>
        public string WebsiteHostHeader
        {
            get { return this.websiteEntity.HostHeader; }
            set { this.websiteEntity.HostHeader = value; }
        }
        #endregion

        #endregion
        #endregion
    }
}
