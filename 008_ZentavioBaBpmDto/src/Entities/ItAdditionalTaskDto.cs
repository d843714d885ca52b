/*
 * Serializable record of an extra task tied to a case job and a parent job, with submission and
 * completion details. State is a plain string, and three status strings are defined as constants
 * below.
 */
using System;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class ItAdditionalTaskDto: IEntityDto
	{
		/// <summary>
		/// The text of the open constant is No Action, so code that tests for an open task must use
		/// TaskStatusOpen, not the word Open.
		/// </summary>
		public const string TaskStatusOpen = "No Action";
		public const string TaskStatusRejected = "Rejected";
		public const string TaskStatusCompleted = "Completed";

		public ItAdditionalTaskDto()
		{
		}

		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string CaseJobId { get; set; }

		[DataMember]
		public string ParentJobId { get; set; }

		[DataMember]
		public string AdditionalTaskJobId { get; set; }

		[DataMember]
		public string State { get; set; }

		[DataMember]
		public DateTime? SubmittedDate { get; set; }

		[DataMember]
		public string SubmittedBy { get; set; }

		[DataMember]
		public string SubmittedTo { get; set; }

		[DataMember]
		public string TaskDescription { get; set; }

		/// <summary>
		/// Completed is kept apart from State; nothing in this class ties the two together.
		/// </summary>
		[DataMember]
		public bool Completed { get; set; }

		[DataMember]
		public DateTime? CompletedDate { get; set; }

		[DataMember]
		public string CompletedBy { get; set; }

		[DataMember]
		public string Comment { get; set; }
	}
}
