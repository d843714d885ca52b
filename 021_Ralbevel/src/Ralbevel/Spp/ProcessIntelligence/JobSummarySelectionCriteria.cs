/*
 * Carries category, work-type and process-id filters on top of the inherited selection criteria,
 * each as a value with its own Use flag. The flags default to false and the values to null, and no
 * member reads another.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence
{
    [Serializable]
    public class JobSummarySelectionCriteria : BaseSelectionCriteria
    {
        #region Category
        private string categoryId;
        private bool useCategoryId;

        #endregion Category

        #region WorkType
        private string workTypeId;
        private bool useWorkTypeId;
        #endregion WorkType

        #region ProcessIds
        /// <summary>
        /// These members share their names with ActivitySummarySelectionCriteria but are declared
        /// separately, since this class derives directly from BaseSelectionCriteria. Code that
        /// handles both classes must treat them as distinct types.
        /// </summary>
        private String[] processIds;
        private Boolean useProcessIds;
        #endregion ProcessIds

        #region UseCategoryId
        /// <summary>
        /// Setting CategoryId alone does not turn this flag on.
        /// </summary>
        public bool UseCategoryId
        {
            get { return useCategoryId; }
            set { useCategoryId = value; }
        }
        #endregion UseCategoryId

        #region UseWorkTypeId
        public bool UseWorkTypeId
        {
            get { return useWorkTypeId; }
            set { useWorkTypeId = value; }
        }
        #endregion UseWorkTypeId        

        #region CategoryId

        public string CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }
        #endregion CategoryId

        #region WorkTypeId
        public string WorkTypeId
        {
            get { return workTypeId; }
            set { workTypeId = value; }
        }
        #endregion WorkTypeId

        #region ProcessIds
        public String[] ProcessIds
        {
            get { return processIds; }
            set { processIds = value; }
        }

        public Boolean UseProcessIds
        {
            get { return useProcessIds; }
            set { useProcessIds = value; }
        } 
        #endregion ProcessIds


    }
}
