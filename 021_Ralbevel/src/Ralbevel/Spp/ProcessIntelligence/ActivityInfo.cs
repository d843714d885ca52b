/*
 * Holds two serializable shapes for resource reporting: selection criteria that extend
 * BaseSelectionCriteria, and per-resource activity figures. The criteria pair each id with a
 * separately held Use flag, so setting an id leaves its flag unchanged, and the reverse.
 * ResourceActivity is a plain record of availability, time and completion counts plus an array of
 * per-category times.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence
{
    /// <summary>
    /// Adds resource, group and category filters to what BaseSelectionCriteria carries.
    /// </summary>
    [Serializable] 
    public class ResourceSelectionCriteria : BaseSelectionCriteria
    {
        private string resourceId;
        /// <summary>
        /// Each flag starts false and changes only through its own setter; nothing here checks it
        /// against the matching id.
        /// </summary>
        private bool useResourceId;
        private string groupId;
        private bool useGroupId;
        private string categoryId;
        private bool useCategoryId;

        public string ResourceId
        {
            get
            {
                return resourceId;
            }
            set
            {
                resourceId = value;
            }
        }

        public bool UseResourceId
        {
            get
            {
                return useResourceId;
            }
            set
            {
                useResourceId = value;
            }
        }

        public string GroupId
        {
            get
            {
                return groupId;
            }
            set
            {
                groupId = value;
            }
        }

        public bool UseGroupId
        {
            get
            {
                return useGroupId;
            }
            set
            {
                useGroupId = value;
            }
        }

        public string CategoryId
        {
            get
            {
                return categoryId;
            }
            set
            {
                categoryId = value;
            }
        }

        public bool UseCategoryId
        {
            get
            {
                return useCategoryId;
            }
            set
            {
                useCategoryId = value;
            }
        }
    }

    /// <summary>
    /// Fields start at their defaults: a null id, name and CategoryTime array, and zero counts.
    /// </summary>
    [Serializable]
    public class ResourceActivity
    {
        private string resourceId;
        private string resourceName;
        /// <summary>
        /// Each figure is set as given; the class holds no relation between gross availability, net
        /// availability and time per category, and computes none.
        /// </summary>
        private int totalGrossAvailability;
        private int timeAllocatedToEachTimeCategory;
        private int totalNetAvailability;
        /// <summary>
        /// This is the only float figure; the other numeric figures are whole ints.
        /// </summary>
        private float timeSpentOnActivities;
        private int totalActivitiesCompleted;
        /// <summary>
        /// Left null until set, so readers of CategoryTime must allow for null as well as for an
        /// empty array.
        /// </summary>
        private CategoryTime[] categoryTime;

        public string ResourceId
        {
            get
            {
                return resourceId;
            }
            set
            {
                resourceId = value;
            }
        }

        public CategoryTime[] CategoryTime
        {
            get
            {
                return categoryTime;
            }
            set
            {
                categoryTime = value;
            }
        }

        public string ResourceName
        {
            get
            {
                return resourceName;
            }
            set
            {
                resourceName = value;
            }
        }

        public int TotalGrossAvailability
        {
            get
            {
                return totalGrossAvailability;
            }
            set
            {
                totalGrossAvailability = value;
            }
        }

        public int TimeAllocatedToEachTimeCategory
        {
            get
            {
                return timeAllocatedToEachTimeCategory;
            }
            set
            {
                timeAllocatedToEachTimeCategory = value;
            }
        }

        public int TotalNetAvailability
        {
            get
            {
                return totalNetAvailability;
            }
            set
            {
                totalNetAvailability = value;
            }
        }

        public float TimeSpentOnActivities
        {
            get
            {
                return timeSpentOnActivities;
            }
            set
            {
                timeSpentOnActivities = value;
            }
        }

        public int TotalActivitiesCompleted
        {
            get
            {
                return totalActivitiesCompleted;
            }
            set
            {
                totalActivitiesCompleted = value;
            }
        }
    }
}
