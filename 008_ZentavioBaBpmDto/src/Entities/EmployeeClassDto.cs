/*
 * Serializable employee class lookup holding a description, timestamps and the history rows that
 * use it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class EmployeeClassDto : IEntityDto
	{
		public EmployeeClassDto()
		{
		}
	
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string EmployeeClassDescription { get; set; }

		[DataMember]
		public DateTime CreatedDatetime { get; set; }

		[DataMember]
		public DateTime UpdatedDatetime { get; set; }

		/// <summary>
		/// Reverse side of EmployeeHistoryDto.EmployeeClass and EmployeeClassId.
		/// </summary>
		[DataMember]
		public virtual ICollection<EmployeeHistoryDto> EmployeeHistories { get; set; }
	}
}
