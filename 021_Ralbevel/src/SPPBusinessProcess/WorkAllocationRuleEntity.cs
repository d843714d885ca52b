using System;
using Ralbevel.Spp;

namespace SPPBusinessProcess
{
    /// <summary>
    /// The Work Allocation Rule Entity.
    /// </summary>
    [Serializable]
    public class WorkAllocationRuleEntity
    {
        #region Variables

        /// <summary>
        /// Id will be set for existing work allocation rule.
        /// </summary>
        private string id;

        /// <summary>
        /// The category ID for the rule.
        /// </summary>
        private string categoryID;

        /// <summary>
        /// The name of the work allocation rule.
        /// </summary>
        private string name;

        /// <summary>
        /// The description of the work allocation rule.
        /// </summary>
        private string description;

        /// <summary>
        /// The rule data of the work allocation rule.
        /// </summary>
        private WorkAllocationRuleData[] ruleData;

        /// <summary>
        /// The date the rule was last modified.
        /// </summary>
        private DateTime lastModifiedDate;

        /// <summary>
        /// The ID of the last resource that modified the rule.
        /// </summary>
        private string lastModifiedResourceId;

        /// <summary>
        /// The name of the last resource that modified the rule.
        /// </summary>
        private string lastModifiedResourceName;
          
        #endregion

        #region Accessors
        /// <summary>
        /// Gets and sets the Id of an existing work allocation rule.
        /// </summary>
        public string Id
        {
            // Stays null until assigned; nothing here generates or validates it.
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Gets and sets the Category ID
        /// </summary>
        public string CategoryID
        {
            get
            {
                return categoryID;
            }

            // Any string is accepted, and no check is made that the category exists.
            set
            {
                categoryID = value;
            }
        }

        /// <summary>
        /// Gets and sets the Name.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Gets and sets the Description.
        /// </summary>
        public String Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }

        /// <summary>
        /// The rule data of the work allocation rule.
        /// </summary>
        public WorkAllocationRuleData[] RuleData
        {
            get
            {
                return ruleData;
            }

            // Stores the caller's array without copying it, so later changes to that array show
            // through here. It may also be null.
            set
            {
                ruleData = value;
            }
        }
        /// <summary>
        /// The date the rule was last modified.
        /// </summary>
        public DateTime LastModifiedDate
        {
            get
            {
                return lastModifiedDate;
            }

            // Holds DateTime.MinValue until set, and its Kind is kept as the caller supplied it.
            set
            {
                lastModifiedDate = value;
            }
        }

        /// <summary>
        /// The ID of the last resource that modified the rule.
        /// </summary>
        public string LastModifiedResourceId
        {
            get
            {
                return lastModifiedResourceId;
            }

            // The Id and name are set separately, so nothing keeps them describing the same
            // resource.
            set
            {
                lastModifiedResourceId = value;
            }
        }

        /// <summary>
        /// The name of the last resource that modified the rule.
        /// </summary>
        public string LastModifiedResourceName
        {
            get
            {
                return lastModifiedResourceName;
            }

            set
            {
                lastModifiedResourceName = value;
            }
        }


    #endregion
    }
}
