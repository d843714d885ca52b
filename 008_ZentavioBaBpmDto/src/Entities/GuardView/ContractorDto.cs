/*
 * Serializable contractor record with no Id and no explicit constructor. CoC and Ccr are each a
 * nullable date plus a link string, and CcrStatus is a nullable bool with three states: true,
 * false or unset.
 */
using System;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities.GuardView
{
	[DataContract]
	public class ContractorDto : IEntityDto
	{
		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string Company { get; set; }

		[DataMember]
		public bool SelfEmployed { get; set; }

		[DataMember]
		public string ZentavioContact1Uid { get; set; }

		[DataMember]
		public string ZentavioContact2Uid { get; set; }

		[DataMember]
		public DateTime? CoC { get; set; }

		[DataMember]
		public string CoCLink { get; set; }

		[DataMember]
		public DateTime? Ccr { get; set; }

		[DataMember]
		public string CcrLink { get; set; }

		[DataMember]
		public bool? CcrStatus { get; set; }
	}
}
