/*
 * Summarizes a resource: its reference, user id, email, type code, category and working category,
 * managerial and security levels, a skill range, server, working group, tenant, and an optional
 * date span. The constructor creates empty reference objects for Ref, ServerRef, Category and
 * WorkingCategory, so those start non-null. WorkingGroup, TenantInfo and the strings start null.
 * Start and end dates are nullable, and null means no value is set.
 */
using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Summary description for ResourceSummaryEntity.
    /// </summary>
    [Serializable]
    public class ResourceSummaryEntity
    {
        #region Constructors (1) 

        public ResourceSummaryEntity()
        {
            m_Ref = new ResourceRefEntity();
            m_ServerRef = new ServerRefEntity();
            // The two categories get separate CategoryRefEntity instances whose ID and Name are
            // empty strings, so changing one does not change the other.
            m_Category = new CategoryRefEntity();
            m_WorkingCategory = new CategoryRefEntity();
            m_StartDate = null;
            m_EndDate = null;
        }

        #endregion Constructors

        #region Methods (1) 

        // Public Methods (1) 

        public virtual void Dispose()
        {
        }

        #endregion Methods

        #region Properties
        private ResourceRefEntity m_Ref;
        public ResourceRefEntity Ref
        {
            get { return m_Ref; }
            set { m_Ref = value; }
        }
        private string m_UserID;
        public string UserID
        {
            get { return m_UserID; }
            set { m_UserID = value; }
        }
        private string m_EmailAddress;
        public string EmailAddress
        {
            get { return m_EmailAddress; }
            set { m_EmailAddress = value; }
        }
        private short m_Type;
        public short Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        private CategoryRefEntity m_Category;
        public CategoryRefEntity Category
        {
            get { return m_Category; }
            set { m_Category = value; }
        }
        private CategoryRefEntity m_WorkingCategory;
        public CategoryRefEntity WorkingCategory
        {
            get { return m_WorkingCategory; }
            set { m_WorkingCategory = value; }
        }
        /// <summary>
        /// Level and type codes are raw shorts with no range check in this class.
        /// </summary>
        private short m_ManagerialLevel;
        public short ManagerialLevel
        {
            get { return m_ManagerialLevel; }
            set { m_ManagerialLevel = value; }
        }
        private short m_SecurityLevel;
        public short SecurityLevel
        {
            get { return m_SecurityLevel; }
            set { m_SecurityLevel = value; }
        }
        /// <summary>
        /// The minimum and maximum skill levels are independent shorts; no check keeps Min at or
        /// below Max.
        /// </summary>
        private short m_Skill_Level_Min;
        public short MinSkillLevel
        {
            get { return m_Skill_Level_Min; }
            set { m_Skill_Level_Min = value; }
        }
        private short m_Skill_Level_Max;
        public short MaxSkillLevel
        {
            get { return m_Skill_Level_Max; }
            set { m_Skill_Level_Max = value; }
        }
        private ServerRefEntity m_ServerRef;
        public ServerRefEntity ServerRef
        {
            get { return m_ServerRef; }
            set { m_ServerRef = value; }
        }
        /// <summary>
        /// Typed as ResourceRefEntity like Ref, but, unlike Ref, left null by the constructor.
        /// </summary>
        private ResourceRefEntity m_WorkingGroup;
        public ResourceRefEntity WorkingGroup
        {
            get { return m_WorkingGroup; }
            set { m_WorkingGroup = value; }
        }
        /// <summary>
        /// Referenced by its full namespace; null until assigned.
        /// </summary>
        private Ralbevel.Spp.SAAS.TenantInfoEntity m_TenantInfo;
        public Ralbevel.Spp.SAAS.TenantInfoEntity TenantInfo
        {
            get { return m_TenantInfo; }
            set { m_TenantInfo = value; }
        }
        /// <summary>
        /// Start and End are set independently; no check keeps StartDate before EndDate.
        /// </summary>
        private DateTime? m_StartDate;
        public DateTime? StartDate
        {
            get { return m_StartDate; }
            set { m_StartDate = value; }
        }
        private DateTime? m_EndDate;
        public DateTime? EndDate
        {
            get { return m_EndDate; }
            set { m_EndDate = value; }
        }
        #endregion
    }
}
