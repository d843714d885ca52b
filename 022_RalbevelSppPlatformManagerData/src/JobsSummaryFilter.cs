using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Filter object used by GetCompletedJobsSummary and GetJobsSummary
	/// </summary>
	[Serializable]
	public class JobsSummaryFilter
	{
		/// <summary>
		/// CaseRef filter
		/// </summary>
		public string CaseRef;
		/// <summary>
		/// Do not use CaseRef if false
		/// </summary>
		public bool UseCaseRef;
		/// <summary>
		/// StartTimeFrom filter
		/// </summary>
		public DateTime StartTimeFrom;
		/// <summary>
		/// Do not use StartTimeFrom if false
		/// </summary>
		public bool UseStartTimeFrom;
		/// <summary>
		/// StartTimeTo filter
		/// </summary>
		public DateTime StartTimeTo;
		/// <summary>
		/// Do not use StartTimeTo if false
		/// </summary>
		public bool UseStartTimeTo;
		/// <summary>
		/// FinishTimeFrom filter
		/// </summary>
		public DateTime FinishTimeFrom;
		/// <summary>
		/// Do not use FinishTimeFrom if false
		/// </summary>
		public bool UseFinishTimeFrom;
		/// <summary>
		/// FinishTimeTo filter
		/// </summary>
		public DateTime FinishTimeTo;
		/// <summary>
		/// Do not use FinishTimeTo if false
		/// </summary>
		public bool UseFinishTimeTo;
		/// <summary>
		/// CreatorId filter
		/// </summary>
		public string CreatorId;
		/// <summary>
		/// Do not use CreatorId if false
		/// </summary>
		public bool UseCreatorId;
		/// <summary>
		/// Perform a user or worker search
		/// </summary>
		public bool WorkerResource;
		/// <summary>
		/// Job status filter
		/// </summary>
		public System.Int16 Status;
		/// <summary>
		/// ProcessId filter
		/// </summary>
		public string ProcessId;
		/// <summary>
		/// Do not use ProcessId if false
		/// </summary>
		public bool UseProcessId;
		/// <summary>
		/// Version filter
		/// </summary>
		public double Version;
		/// <summary>
		/// Do not use Version if false
		/// </summary>
		public bool UseVersion;
		/// <summary>
		/// OriginServerId filter
		/// </summary>
		public string OriginServerId;
		/// <summary>
		/// Do not use OriginServerId if false
		/// </summary>
		public bool UseOriginServerId;
		/// <summary>
		/// CategoryId filter
		/// </summary>
		public string CategoryId;
		/// <summary>
		/// Do not use CategoryId if false
		/// </summary>
		public bool UseCategoryId;
		/// <summary>
		/// Include jobs from subcategories
		/// </summary>
		public bool SearchInSubCategories;
		/// <summary>
		/// JobPriority filter
		/// </summary>
		public System.Int16 JobPriority;
		/// <summary>
		/// Do not use JobPriority if false
		/// </summary>
		public bool UseJobPriority;

		/// <summary>
		/// DueDateFrom filter if needed
		/// </summary>
		public DateTime DueDateFrom;
		/// <summary>
		/// Do not use DueDateFrom if false
		/// </summary>
		public bool UseDueDateFrom;

		/// <summary>
		/// DueDateTo filter if needed
		/// </summary>
		public DateTime DueDateTo;
		/// <summary>
		/// Do not use DueDateTo if false
		/// </summary>
		public bool UseDueDateTo;

		/// <summary>
		/// work queue definition name if needed
		/// </summary>
		public string WorkQueDefnName;
      /// <summary>
      /// filter to search on extended field values
      /// </summary>
      public FieldFilterConfig2 FieldFilter;

      /// <summary>
      /// Do not use JobOwner if false
      /// </summary>
      public bool UseJobOwner;
      /// <summary>
      /// JobOwnerID filter
      /// </summary>
      public string JobOwnerID;
      /// <summary>
      /// Do not use JobState if false
      /// </summary>
      public bool UseJobState;
      /// <summary>
      /// JobState filter
      /// </summary>
      public string JobStateName;
      /// <summary>
      /// Do not use JobType if false
      /// </summary>
      public bool UseJobType;
      /// <summary>
      /// JobType filter
      /// </summary>
      public Int16 JobType;

      /// <summary>
      /// Carried with the other filter settings; this filter has no Use flag for it.
      /// </summary>
      public Variable[] ProcTemplateVariables;
	}
}
