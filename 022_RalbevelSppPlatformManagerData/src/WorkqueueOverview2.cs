using System;
using Ralbevel.Spp.BusinessCalendarData;
using Ralbevel.Spp.PlatformManagerData;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Summary description for WorkqueueOverview2.
    /// </summary>
	[Serializable]
    public class WorkqueueOverview2
    {
        /// <summary>
        /// Workload of all the workqueue defintions
        /// </summary>
        public WorkqueueOverviewData2 [] WorkqueueDefinitionWorkLoads;

        /// <summary>
        /// the total time Individual time span.
        /// </summary>
        public int IndividualWorkLoadTotalSeconds;

        /// <summary>
        /// the Individual time span
        /// </summary>
        public TimePeriod IndividualWorkLoad;

        /// <summary>
        /// Overall activity count in the individual mode
        /// </summary>
        public int IndividualActivityCount;

        /// <summary>
        /// the total time spent on Combined time span.
        /// </summary>
        public int CombinedWorkLoadTotalSeconds;

        /// <summary>
        /// the Combined time span
        /// </summary>
        public TimePeriod CombinedWorkLoad;

        /// <summary>
        /// Overall activity count in the combined mode
        /// </summary>
        public int CombinedActivityCount;

        /// <summary>
        /// the activity count for the individual user that is in RED RAG status
        /// </summary>
        public int RAGRedIndividualActivityCount;

        /// <summary>
        /// the activity count for the individual user that is in AMBER RAG status
        /// </summary>
        public int RAGAmberIndividualActivityCount;

        /// <summary>
        /// the activity count for the individual user that is in GREEN RAG status
        /// </summary>
        public int RAGGreenIndividualActivityCount;


        /// <summary>
        /// the activity count for all users that are in RED RAG status
        /// </summary>
        public int RAGRedCombinedActivityCount;

        /// <summary>
        /// the activity count for all users that are in AMBER RAG status
        /// </summary>
        public int RAGAmberCombinedActivityCount;

        /// <summary>
        /// the activity count for all users that are in GREEN RAG status
        /// </summary>
        public int RAGGreenCombinedActivityCount;


        /// <summary>
        /// Default Initializer
        /// </summary>
        public WorkqueueOverview2()
        {
            // Starts every member that can hold null with an empty value, so a new overview has no
            // null time periods and an empty, non-null definition list.
            this.CombinedWorkLoad = new TimePeriod();
            this.IndividualWorkLoad = new TimePeriod();
            // A zero-length array rather than null, so loops over it need no null check.
            this.WorkqueueDefinitionWorkLoads = new WorkqueueOverviewData2[0];
        }//WorkqueueOverview2
    } // WorkqueueOverview2
}
