/*
 * Carries tenant settings between modules in two serializable classes. TenantInfoEntity holds
 * account details such as company, administrator, site addresses, status and subscription, while
 * TenantDataEntity holds per-tenant service addresses, database connection strings and directory
 * paths. Both are plain property bags: every property reads or writes one private field with no
 * validation, conversion or derived value, and neither class refers to the other. Status and
 * subscription type are kept as Int16 numbers, with nested enums naming them, so callers convert
 * between enum and number themselves.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
    /// <summary>
    /// The class encapsulates the Tenant properties which will be used across the modules
    /// </summary>
    [Serializable]
    public class TenantInfoEntity
    {
        /// <summary>
        /// Exposed through the ID property, not through a property with a matching name.
        /// </summary>
        private string tenantInfoId;
        private string companyName;
        private string categoryId;
        private string groupId;
        private string adminID;
        private string administratorsId;
        /// <summary>
        /// Stored as given; nothing here compares it with NoOfResources or rejects zero or negative
        /// values.
        /// </summary>
        private int maxUsersAllowed;
        /// <summary>
        /// DateTime fields that are never assigned hold DateTime.MinValue, so a new instance
        /// reports that value for its start, trial expiry and last modification dates.
        /// </summary>
        private DateTime startDate;
        private string serverId;
        private string devSiteURL;
        private string liveSiteURL;
        /// <summary>
        /// Int16 rather than eTenantStatus, so any number from -32768 to 32767 fits, including ones
        /// no enum member defines.
        /// </summary>
        private Int16 status;
        private string jobTitle;
        private string contactNumber;
        private string country;
        private string onBoardedById;
        private string onBoardedByName;
        /// <summary>
        /// Int16 rather than eSubscriptiontype, so it can hold numbers the enum does not name.
        /// </summary>
        private Int16 subscriptionType;
        private DateTime trialExpiryDate;
        /// <summary>
        /// A flag set by callers; it is not worked out from trialExpiryDate, so the two can
        /// disagree if only one is updated.
        /// </summary>
        private bool trialExpiryDatePassed;
        /// <summary>
        /// A double, so the amount is binary floating point; for example 0.1 + 0.2 does not equal
        /// 0.3 exactly.
        /// </summary>
        private double subscriptionAmt;        
        private string listOfNotes;
        private string adminUserName;
        private string adminEmailID;
        private int noOfResources;
        /// <summary>
        /// Declared without an access modifier, which makes it private like the other fields.
        /// </summary>
        DateTime lastModifiedDate;

        /// <summary>
        /// Names the numbers 0 to 2; storing one in the Int16 SubscriptionType property needs a
        /// cast, e.g. (Int16)eSubscriptiontype.Trial gives 1.
        /// </summary>
        public enum eSubscriptiontype
        {
            Free = 0,
            Trial = 1,
            Paid = 2
        }

        /// <summary>
        /// Names the numbers 0 to 3; reading back with (eTenantStatus)Status works for any Int16,
        /// and a stored 7 still converts without error but matches no member.
        /// </summary>
        public enum eTenantStatus
        {
            Active =0,
            Blocked =1,
            AwaitingDelete=2,
            FailedDelete=3
        }

        /// <summary>
        /// Leaves every field at its default: strings null, numbers zero, the flag false and dates
        /// DateTime.MinValue.
        /// </summary>
        public TenantInfoEntity()
        {
        }

        /// <summary>
        /// Returns tenantInfoId, which is null until a caller sets it.
        /// </summary>
        public string ID
        {
            get { return tenantInfoId; }
            set { tenantInfoId = value; }
        }

        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        public string CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }

        public string GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }

        public string AdminID
        {
            get { return adminID; }
            set { adminID = value; }
        }

        public string AdministratorsId
        {
            get { return administratorsId; }
            set { administratorsId = value; }
        }

        /// <summary>
        /// Accepts any int, including zero or negative values.
        /// </summary>
        public int MaxUsersAllowed {

            get { return maxUsersAllowed; }
            set { maxUsersAllowed = value;}
        }

        public DateTime StartDate {

            get{ return startDate; }
            set { startDate = value; }
        }

        public string ServerId
        {
            get { return serverId; }
            set { serverId = value; }
        }

        public string DevSiteURL
        {
            get { return devSiteURL; }
            set { devSiteURL = value; }
        }

        public string LiveSiteURL
        {
            get { return liveSiteURL; }
            set { liveSiteURL = value; }
        }

        /// <summary>
        /// Storing an enum needs an explicit cast; for example Status =
        /// (Int16)eTenantStatus.AwaitingDelete stores 2.
        /// </summary>
        public Int16 Status
        {
            get { return status; }
            set { status = value; }
        }

        public string JobTitle
        {
            get { return jobTitle; }
            set { jobTitle = value; }
        }

        public string ContactNumber
        {
            get { return contactNumber; }
            set { contactNumber = value; }
        }

        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        public string OnBoardedById
        {
            get { return onBoardedById; }
            set { onBoardedById = value; }
        }

        public string OnBoardedByName
        {
            get { return onBoardedByName; }
            set { onBoardedByName = value; }
        }

        /// <summary>
        /// Setting Paid means SubscriptionType = (Int16)eSubscriptiontype.Paid, which stores 2.
        /// </summary>
        public Int16 SubscriptionType
        {
            get { return subscriptionType; }
            set { subscriptionType = value; }
        }

        public DateTime TrialExpiryDate
        {
            get { return trialExpiryDate; }
            set { trialExpiryDate = value; }
        }

        /// <summary>
        /// Returns the stored flag only; it does not compare TrialExpiryDate with the current time.
        /// </summary>
        public bool TrialExpiryDatePassed
        {
            get { return trialExpiryDatePassed; }
            set { trialExpiryDatePassed = value; }
        }

        /// <summary>
        /// Named SubscriptionAmount while its field is subscriptionAmt.
        /// </summary>
        public double SubscriptionAmount
        {
            get { return subscriptionAmt; }
            set { subscriptionAmt = value; }
        }

        public string ListOfNotes
        {
            get { return listOfNotes; }
            set { listOfNotes = value; }
        }

        public string AdminUserName
        {
            get { return adminUserName; }
            set { adminUserName = value; }
        }

        public string AdminEmailID
        {
            get { return adminEmailID; }
            set { adminEmailID = value; }
        }

        public int NoOfResources
        {
            get { return noOfResources; }
            set { noOfResources = value; }
        }

        /// <summary>
        /// Only stores the value; nothing in this class updates it when other properties change.
        /// </summary>
        public DateTime LastModifiedDate
        {
            get { return lastModifiedDate; }
            set { lastModifiedDate = value; }
        }
    }

    /// <summary>
    /// Tenant Data Entity class
    /// </summary>
    [Serializable]
    public class TenantDataEntity
    {
        /// <summary>
        /// Service addresses kept as strings; nothing here parses or checks them.
        /// </summary>
        private string awResourcesService;
        private string awProcessWorkService;
        private string awJobSchedulerService;
        /// <summary>
        /// Connection strings for separate databases are kept per tenant in two groups, one named
        /// DotNet and one named DSN; each is returned exactly as stored and no connection is opened
        /// here.
        /// </summary>
        private string simulator_DotNet_DbConnectionString;
        private string main_DotNet_DbConnectionString;
        private string forms_DotNet_DbConnectionString;
        private string audit_DotNet_DbConnectionString;
        private string pi_DotNet_DbConnectionString;
        private string bam_DotNet_DbConnectionString;
        private string main_DSN_DbConnectionString;
        private string simulator_DSN_DbConnectionString;
        private string archive_DSN_DbConnectionString;
        private string audit_DSN_DbConnectionString;
        private string mis_DSN_DbConnectionString;
        private string mis_OracleDSN_DbConnectionString;
        private string mis_OracleHistoricalDSN_DbConnectionString;
        /// <summary>
        /// Directory name and paths are plain strings; no path joining or existence check happens
        /// in this class.
        /// </summary>
        private string tenantDirName;
        private string formsWorkingDirPath;
        private string formsDeployDirPath;
        private string schemasURL;
        private string websiteURL;

        /// <summary>
        /// Leaves every string null, so reading a setting that was never assigned returns null.
        /// </summary>
        public TenantDataEntity()
        {
        }

        /// <summary>
        /// TenantAWResourcesService
        /// </summary>
        public string AWResourcesService
        {
            get { return awResourcesService; }
            set { awResourcesService = value; }
        }

        /// <summary>
        /// TenantAWProcessWorkService
        /// </summary>
        public string AWProcessWorkService
        {
            get { return awProcessWorkService; }
            set { awProcessWorkService = value; }
        }

        /// <summary>
        /// TenantAWJobSchedulerService
        /// </summary>
        public string AWJobSchedulerService
        {
            get { return awJobSchedulerService; }
            set { awJobSchedulerService = value; }
        }

        /// <summary>
        /// SimulatorDotNetDbConnectionString
        /// </summary>
        public string SimulatorDotNetDbConnectionString
        {
            get { return simulator_DotNet_DbConnectionString; }
            set { simulator_DotNet_DbConnectionString = value; }
        }

        /// <summary>
        /// MainDotNetDbConnectionString
        /// </summary>
        public string MainDotNetDbConnectionString
        {
            // Each connection-string property maps to one field by name, so renaming a property
            // does not rename its field.
            get { return main_DotNet_DbConnectionString; }
            set { main_DotNet_DbConnectionString = value; }
        }

        /// <summary>
        /// FormsDotNetDbConnectionString
        /// </summary>
        public string FormsDotNetDbConnectionString
        {
            get { return forms_DotNet_DbConnectionString; }
            set { forms_DotNet_DbConnectionString = value; }
        }

        /// <summary>
        /// AuditDotNetDbConnectionString
        /// </summary>
        public string AuditDotNetDbConnectionString
        {
            get { return audit_DotNet_DbConnectionString; }
            set { audit_DotNet_DbConnectionString = value; }
        }

        /// <summary>
        /// PIDotNetDbConnectionString
        /// </summary>
        public string PIDotNetDbConnectionString
        {
            get { return pi_DotNet_DbConnectionString; }
            set { pi_DotNet_DbConnectionString = value; }
        }

        /// <summary>
        /// BAMDotNetDbConnectionString
        /// </summary>
        public string BAMDotNetDbConnectionString
        {
            get { return bam_DotNet_DbConnectionString; }
            set { bam_DotNet_DbConnectionString = value; }
        }

        /// <summary>
        /// MainDSNDbConnectionString
        /// </summary>
        public string MainDSNDbConnectionString
        {
            get { return main_DSN_DbConnectionString; }
            set { main_DSN_DbConnectionString = value; }
        }

        /// <summary>
        /// SimulatorDSNDbConnectionString
        /// </summary>
        public string SimulatorDSNDbConnectionString
        {
            get { return simulator_DSN_DbConnectionString; }
            set { simulator_DSN_DbConnectionString = value; }
        }

        /// <summary>
        /// ArchiveDSNDbConnectionString
        /// </summary>
        public string ArchiveDSNDbConnectionString
        {
            get { return archive_DSN_DbConnectionString; }
            set { archive_DSN_DbConnectionString = value; }
        }

        /// <summary>
        /// AuditDSNDbConnectionString
        /// </summary>
        public string AuditDSNDbConnectionString
        {
            get { return audit_DSN_DbConnectionString; }
            set { audit_DSN_DbConnectionString = value; }
        }

        /// <summary>
        /// MisDSNDbConnectionString
        /// </summary>
        public string MisDSNDbConnectionString
        {
            get { return mis_DSN_DbConnectionString; }
            set { mis_DSN_DbConnectionString = value; }
        }

        /// <summary>
        /// MisOracleDSNDbConnectionString
        /// </summary>
        public string MisOracleDSNDbConnectionString
        {
            get { return mis_OracleDSN_DbConnectionString; }
            set { mis_OracleDSN_DbConnectionString = value; }
        }

        /// <summary>
        /// MisOracleHistoricalDSNDbConnectionString
        /// </summary>
        public string MisOracleHistoricalDSNDbConnectionString
        {
            get { return mis_OracleHistoricalDSN_DbConnectionString; }
            set { mis_OracleHistoricalDSN_DbConnectionString = value; }
        }

        /// <summary>
        /// TenantDirectoryName
        /// </summary>
        public string TenantDirectoryName
        {
            // Exposed as TenantDirectoryName while the field is tenantDirName.
            get { return tenantDirName; }
            set { tenantDirName = value; }
        }

        /// <summary>
        /// FormsWorkingDirectoryPath
        /// </summary>
        public string FormsWorkingDirectoryPath
        {
            get { return formsWorkingDirPath; }
            set { formsWorkingDirPath = value; }
        }

        /// <summary>
        /// FormsDeployDirectoryPath
        /// </summary>
        public string FormsDeployDirectoryPath
        {
            get { return formsDeployDirPath; }
            set { formsDeployDirPath = value; }
        }

        /// <summary>
        /// WebsiteURL
        /// </summary>
        public string WebsiteURL
        {
            // Declared after the other properties although its field is declared last; order has
            // no effect on the value returned.
            get { return websiteURL; }
            set { websiteURL = value; }
        }

        /// <summary>
        /// SchemasURL
        /// </summary>
        public string SchemasURL
        {
            get { return schemasURL; }
            set { schemasURL = value; }
        }
    }
}
