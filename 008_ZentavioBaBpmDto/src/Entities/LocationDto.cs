/*
 * Serializable location holding a building name and a desk location as text, plus timestamps.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class LocationDto : IEntityDto
	{
		public LocationDto()
		{
		}
	
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string BuildingName { get; set; }

		[DataMember]
		public string DeskLocation { get; set; }

		[DataMember]
		public DateTime CreatedDatetime { get; set; }

		[DataMember]
		public DateTime UpdatedDatetime { get; set; }

		/// <summary>
		/// History rows linked by LocationId; this is the reverse of EmployeeHistoryDto.Location.
		/// </summary>
		[DataMember]
		public virtual ICollection<EmployeeHistoryDto> EmployeeHistories { get; set; }
	}
}
