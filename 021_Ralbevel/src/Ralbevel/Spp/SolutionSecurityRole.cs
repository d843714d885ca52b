/*
 * Describes a security role within a solution: its id, name, description and solution number, the
 * resources and tokens it covers, and who last modified it and when. The copy constructor copies
 * every property from another role.
 */
using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for SolutionSecurityRole.
    /// </summary>
    [Serializable]
    public class SolutionSecurityRole
    {
        private string            m_ID;
        private string            m_Name;
        private string            m_Description;
        private int               m_nSolutionID;
        private Resources[] m_RoleResources;
        private SolutionSecurityToken[] m_RoleTokens;
        /// <summary>
        /// A new role holds DateTime.MinValue here until a modification date is assigned.
        /// </summary>
        private DateTime m_LastModifiedDate;
        private string m_LastModifiedUser;
        private string m_LastModifiedUserName;  // the user who last modified the Security

        #region Properties
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
        public string Description
        {
            get { return this.m_Description; }
            set { this.m_Description = value; }
        }
        public int SolutionID
        {
            get { return this.m_nSolutionID; }
            set { this.m_nSolutionID = value; }
        }
        public Resources[] RoleResources
        {
            get { return this.m_RoleResources; }
            set { this.m_RoleResources = value; }
        }

        public SolutionSecurityToken[] RoleTokens
        {
            get { return this.m_RoleTokens; }
            set { this.m_RoleTokens = value; }
        }

        public DateTime LastModifiedDate
        {
            get { return this.m_LastModifiedDate; }
            set { this.m_LastModifiedDate = value; }
        }

        public string LastModifiedUser
        {
            get { return this.m_LastModifiedUser; }
            set { this.m_LastModifiedUser = value; }
        }

        public string LastModifiedUserName
        {
            get { return this.m_LastModifiedUserName; }
            set { this.m_LastModifiedUserName = value; }
        }
        #endregion
        #region Constructor & Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SolutionSecurityRole()
        {
        }



        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="SolutionSecurityRole"></param>
        public SolutionSecurityRole(SolutionSecurityRole SolutionSecurityRole)
        {
            // Copies property by property; a null source throws NullReferenceException at this
            // first line.
            ID              = SolutionSecurityRole.ID;
            Name            = SolutionSecurityRole.Name;
            Description     = SolutionSecurityRole.Description;
            SolutionID      = SolutionSecurityRole.SolutionID;
            LastModifiedDate = SolutionSecurityRole.LastModifiedDate;
            LastModifiedUser = SolutionSecurityRole.LastModifiedUser;
            LastModifiedUserName = SolutionSecurityRole.LastModifiedUserName;
            // The arrays are shared, not cloned: after r2 = new SolutionSecurityRole(r1), setting
            // r2.RoleTokens[0] also changes r1.RoleTokens[0]. Assigning a new array to
            // r2.RoleTokens leaves r1 untouched.
            RoleResources = SolutionSecurityRole.RoleResources;
            RoleTokens = SolutionSecurityRole.RoleTokens;
        }        
        /// <summary>
        /// Destructor
        /// </summary>
        ~SolutionSecurityRole()
        {
        }
        #endregion
    }
}
