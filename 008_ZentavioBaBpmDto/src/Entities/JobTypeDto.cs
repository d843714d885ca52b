/*
 * Serializable job type lookup holding a description and timestamps.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class JobTypeDto : IEntityDto
	{
		public JobTypeDto()
		{
		}
	
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public DateTime CreatedDatetime { get; set; }

		[DataMember]
		public DateTime UpdatedDatetime { get; set; }

		/// <summary>
		/// History rows linked by JobTypeId; EmployeeHistoryDto.JobType is the reverse link.
		/// </summary>
		[DataMember]
		public virtual ICollection<EmployeeHistoryDto> EmployeeHistories { get; set; }
	}
}
