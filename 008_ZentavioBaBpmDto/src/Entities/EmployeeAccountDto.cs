/*
 * Join record linking one employee history row to one account: EmployeeId and AccountId hold the
 * integer keys, and Account and EmployeeHistory hold the matching objects.
 */
using System;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class EmployeeAccountDto : IEntityDto
	{
		public EmployeeAccountDto()
		{
		}
	
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public int EmployeeId { get; set; }

		[DataMember]
		public int AccountId { get; set; }

		[DataMember]
		public DateTime CreatedDatetime { get; set; }

		[DataMember]
		public DateTime UpdatedDatetime { get; set; }

		[DataMember]
		public virtual AccountDto Account { get; set; }

		[DataMember]
		public virtual EmployeeHistoryDto EmployeeHistory { get; set; }
	}
}
