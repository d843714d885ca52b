/*
 * Holds a category, an access type, a status with a separate UseStatus switch, a process type, an
 * open-process filter, an associated case, resource and owner IDs, and a credentials choice. The
 * constructor sets AccessType to 0, OpenProcessFilter to ALL and UseAccessToken to true. Every
 * other member keeps its type's default until set: null for references, false for UseStatus, and
 * the zero-valued member for the enums.
 */
using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// IDs used to identify the list of business processes
    /// </summary>
    [Serializable]
    public class BusinessProcessesIdentityEntity
    {
        private CategoryRefEntity m_Category;
        private short m_AccessType;
        private SPPEnumerations.eProcessStatus m_Status;
        private SPPEnumerations.eProcessType m_ProcessType;
        private bool m_UseStatus;
        /// <summary>
        /// Backs the AssociatedCase property despite the different name.
        /// </summary>
        private BusinessProcessRefEntity m_AssociateCaseID;
        private SPPEnumerations.eOpenProcessFilter m_OpenProcessFilter;

        private string m_ResourceID;
        private string processOwnerId;
        private bool useAccessToken = true;

        public BusinessProcessesIdentityEntity()
        {
            AccessType = 0;
            OpenProcessFilter = SPPEnumerations.eOpenProcessFilter.ALL;
            // Repeats the true given by the field initializer, so the value is unchanged.
            this.UseAccessToken = true;
        }

        #region Destructors
        ~BusinessProcessesIdentityEntity()
        {
        }

        /// <summary>
        /// Empty, as is the finalizer above.
        /// </summary>
        public virtual void Dispose()
        {
        }
        #endregion

        #region Set/Get Methods

        public CategoryRefEntity Category
        {
            get
            {
                return m_Category;
            }

            set
            {
                m_Category = value;
            }
        }

        /// <summary>
        /// A short that the constructor sets to 0. No range is checked on assignment.
        /// </summary>
        public short AccessType
        {
            get
            {
                return m_AccessType;
            }
            set
            {
                m_AccessType = value;
            }
        }

        /// <summary>
        /// Starts at the enum's zero-valued member, because the constructor does not set it.
        /// </summary>
        public SPPEnumerations.eProcessStatus Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }

        /// <summary>
        /// False until set. It is a separate flag from Status, so assigning a Status value does not
        /// change it.
        /// </summary>
        public bool UseStatus
        {
            get
            {
                return m_UseStatus;
            }
            set
            {
                m_UseStatus = value;
            }
        }

        public SPPEnumerations.eProcessType ProcessType
        {
            get
            {
                return m_ProcessType;
            }
            set
            {
                m_ProcessType = value;
            }
        }

        public SPPEnumerations.eOpenProcessFilter OpenProcessFilter
        {
            get
            {
                return m_OpenProcessFilter;
            }
            set
            {
                m_OpenProcessFilter = value;
            }
        }

        /// <summary>
        /// Gets or sets the associated case Id.
        /// </summary>
        /// <value>The associated case.</value>
        public BusinessProcessRefEntity AssociatedCase
        {
            get
            {
                return m_AssociateCaseID;
            }
            set
            {
                m_AssociateCaseID = value;
            }
        }

        /// <summary>
        /// Null until set, like ProcessOwnerID and Category.
        /// </summary>
        public string ResourceID
        {
            get
            {
                return m_ResourceID;
            }
            set
            {
                m_ResourceID = value;
            }
        }
        public string ProcessOwnerID
        {
            get { return processOwnerId; }
            set { processOwnerId = value; }
        }

        /// <summary>
        /// Indicate whether to use the login credentials or the token credentials to get business process
        /// </summary>
        public bool UseAccessToken { get { return useAccessToken; } set { useAccessToken = value; } }

        #endregion 
    }
}
