/*
 * Holds the criteria for an activities summary as serializable public fields with no behaviour of
 * its own. Most values sit beside a bool flag named Use plus the value, such as UseResourceId
 * beside ResourceId.
 */
namespace Ralbevel.Spp.PlatformManagerData
{
	using System;


	/// <summary>
	///		<B>For Internal Use only</B>
	/// </summary>
	[Serializable()]
	public class ActivitiesSummaryFilter
	{
		public short StatusFilter;
		public bool UseResourceId;
		public string ResourceId;
		public short Grouping;
		public bool UseProcessDetails;
		public string ProcessId;
		public double ProcessVersion;
		public bool UseNodeName;
		public string NodeName;
		public bool UseStartDueDate;
		public DateTime StartDueDate;
		public bool UseEndDueDate;
		public DateTime EndDueDate;
		public bool UseCategoryId;
		public string CategoryId;
		public string WrkQueueDefnName;
		public FieldFilterConfig FieldFilter;
		/// <summary>
		/// UsePriority is a short, not a bool like the other Use flags, so it can hold more than
		/// two values.
		/// </summary>
		public short   UsePriority;
		public short   PriorityToRetrieve;
		public string[] JobIdsFilter;
		public bool   UseJobRAGStatus;
		public short  JobRAGStatus;
		public bool   UseJobState = false;
		public string JobState;
		public bool   UseActivityRAGStatus;
		public short  ActivityRAGStatus;

		public bool UseLoanedResource;
		public string LoanedResourceID;
		
		
	}
}
