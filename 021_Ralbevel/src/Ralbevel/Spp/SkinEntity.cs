using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Serializable record for one skin of a process. Its fields hold identity, versioning,
    /// ownership, lock state, activation window, nodes and process variables.
    /// </summary>
    [Serializable]
    public class SkinEntity
    {
        #region Instance Variables
        /// <summary>
        /// Every reference field starts as null and every flag starts as false, so callers must
        /// check for null before they use an unset value.
        /// </summary>
        string skinId = null;
        string processId = null;
        /// <summary>
        /// Unlike version, this field has no explicit initialiser, so it starts at the default
        /// value of 0.
        /// </summary>
        double processVersion;
        string skinName = null;
        double version = 0;
        string description = null;
        string assemblyID = null;
        string resourceID = null;
        string resourceName = null;
        string categoryID = null;
        string categoryName = null;
        string lastModifiedUser = null;
        /// <summary>
        /// A new DateTime() is DateTime.MinValue, not the current time, so an unset modified date
        /// reads as year 1.
        /// </summary>
        DateTime lastModifiedDate = new DateTime();
        string propertyData = null;
        SkinRuleEntity skinRuleData = null;
        /// <summary>
        /// Both activation bounds are nullable. Null means no bound on that side was set.
        /// </summary>
        DateTime? validFrom = null;
        DateTime? validTo = null;
        SPPBusinessProcess.SkinNodeEntity[] skinNodes = null;
        SkinProcessVariableEntity[] skinProcessVariables = null;
        bool latestVersion = false;
        /// <summary>
        /// False by default, which means the duplicate-name check runs unless a caller turns this
        /// on.
        /// </summary>
        bool ignoreDuplicateNameCheck = false;
        bool isNewSkin = false;
        /// <summary>
        /// Has no initialiser, so it is null until some caller assigns a resource.
        /// </summary>
        ResourceIdentity lockedByResource;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public SkinEntity()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the SkinID for this instance.
        /// </summary>
        public string SkinID
        {
            get
            {
                return this.skinId;
            }
            set
            {
                this.skinId = value;
            }
        }

        /// <summary>
        /// Gets or sets the ProcessId for this instance.
        /// </summary>
        public string ProcessId
        {
            get
            {
                return this.processId;
            }
            set
            {
                this.processId = value;
            }
        }

        /// <summary>
        /// Gets or sets the Process Version. SHOULD NOT BE USED EXCEPT INTERNAL
        /// </summary>
        public double ProcessVersion
        {
            get
            {
                return processVersion;
            }
            set
            {
                processVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the SkinName for this instance.
        /// </summary>
        public string SkinName
        {
            get
            {
                return this.skinName;
            }
            set
            {
                this.skinName = value;
            }
        }

        /// <summary>
        /// Gets or sets the Version for this instance.
        /// </summary>
        public double Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }

        /// <summary>
        /// Gets or sets the Description for this instance.
        /// </summary>
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        /// <summary>
        /// Gets or sets the AssemblyID for this instance.
        /// </summary>
        public string AssemblyID
        {
            get
            {
                return this.assemblyID;
            }
            set
            {
                this.assemblyID = value;
            }
        }

        /// <summary>
        /// Gets or sets the ResourceID for this instance.
        /// </summary>
        public string ResourceID
        {
            get
            {
                return this.resourceID;
            }
            set
            {
                this.resourceID = value;
            }
        }

        /// <summary>
        /// Gets or sets the ResourceName for this instance.
        /// </summary>
        public string ResourceName
        {
            get
            {
                return this.resourceName;
            }
            set
            {
                this.resourceName = value;
            }
        }

        /// <summary>
        /// Gets or sets the CategoryID for this instance.
        /// </summary>
        public string CategoryID
        {
            get
            {
                return this.categoryID;
            }
            set
            {
                this.categoryID = value;
            }
        }

        /// <summary>
        /// Gets or sets the CategoryName for this instance.
        /// </summary>
        public string CategoryName
        {
            get
            {
                return this.categoryName;
            }
            set
            {
                this.categoryName = value;
            }
        }

        /// <summary>
        /// Gets or sets the LastModifiedUser for this instance.
        /// </summary>
        public string LastModifiedUser
        {
            get
            {
                return this.lastModifiedUser;
            }
            set
            {
                this.lastModifiedUser = value;
            }
        }

        /// <summary>
        /// Gets or sets the LastModifiedDate for this instance.
        /// </summary>
        public DateTime LastModifiedDate
        {
            get
            {
                return this.lastModifiedDate;
            }
            set
            {
                this.lastModifiedDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the PropertyData for this instance.
        /// </summary>
        public string PropertyData
        {
            get
            {
                return this.propertyData;
            }
            set
            {
                this.propertyData = value;
            }
        }

        /// <summary>
        /// Gets or sets the SkinRuleData for this instance.
        /// </summary>
        public SkinRuleEntity SkinRuleData
        {
            get
            {
                return this.skinRuleData;
            }
            set
            {
                this.skinRuleData = value;
            }
        }

        /// <summary>
        /// Gets or sets the SkinNodes
        /// </summary>
        public SPPBusinessProcess.SkinNodeEntity[] SkinNodes
        {
            get
            {
                return this.skinNodes;
            }
            set
            {
                this.skinNodes = value;
            }
        }


        /// <summary>
        /// Gets or sets the SkinVariables
        /// </summary>
        public SkinProcessVariableEntity[] SkinProcessVariables
        {
            get
            {
                return this.skinProcessVariables;
            }
            set
            {
                this.skinProcessVariables = value;
            }
        }

        /// <summary>
        /// Indicating that this is the last version of the data.
        /// This version should be updated
        /// </summary>
        public bool LatestVersion
        {
            get
            {
                return this.latestVersion;
            }
            set
            {
                this.latestVersion = value;
            }
        }

        /// <summary>
        /// Indicating that duplicate name check is to be done. By default this happens.
        /// </summary>
        public bool IgnoreDuplicateNameCheck
        {
            get
            {
                return this.ignoreDuplicateNameCheck;
            }
            set
            {
                this.ignoreDuplicateNameCheck = value;
            }
        }

        /// <summary>
        /// Flag kept on the record that marks a skin which has not been saved before. It is false
        /// by default.
        /// </summary>
        public bool IsNewSkin
        {
            get
            {
                return this.isNewSkin;
            }
            set
            {
                this.isNewSkin = value;
            }
        }

        /// <summary>
        /// Identity of the resource that holds the lock on this skin, or null if none has been
        /// assigned.
        /// </summary>
        public ResourceIdentity LockedByResource
        {
            get { return lockedByResource; }
            set { lockedByResource = value; }
        }   
        #endregion

        #region Skin Activation period
        /// <summary>
        /// SPP-MONO --- The skin activity time from which will be active.
        /// </summary>
        public DateTime? ActiveFromDate
        {
            // Null when no start of the activation period has been set.
            get { return validFrom; }
            set { validFrom = value; }
        }

        /// <summary>
        /// SPP-MONO --- The skin activity time after which this will not be active.
        /// </summary>
        public DateTime? ActiveToDate
        {
            // Null when no end of the activation period has been set.
            get { return validTo; }
            set { validTo = value; }
        }

        #endregion
    }
}
