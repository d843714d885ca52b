/*
 * Serializable cost center with a description, a responsible person as text, and timestamps.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class CostCenterDto : IEntityDto
	{
		public CostCenterDto()
		{
		}
	
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public string ResponsiblePerson { get; set; }

		[DataMember]
		public DateTime CreatedDatetime { get; set; }

		[DataMember]
		public DateTime UpdatedDatetime { get; set; }

		/// <summary>
		/// Employee history rows that reference this cost center; each points back through
		/// EmployeeHistoryDto.CostCenter and CostCenterId.
		/// </summary>
		[DataMember]
		public virtual ICollection<EmployeeHistoryDto> EmployeeHistories { get; set; }
	}
}
