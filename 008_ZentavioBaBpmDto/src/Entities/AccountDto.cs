/*
 * Serializable account with timestamps, an active flag and the EmployeeAccountDto join rows that
 * link it to employee history records; every member is a DataMember, so the linked rows are
 * serialized with it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class AccountDto : IEntityDto
	{
		public AccountDto()
		{
		}
	
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string AccountName { get; set; }

		[DataMember]
		public string EmailAddress { get; set; }

		[DataMember]
		public DateTime CreatedDatetime { get; set; }

		[DataMember]
		public DateTime UpdatedDatetime { get; set; }

		[DataMember]
		public bool Active { get; set; }

		/// <summary>
		/// Each row's Account property points back to this account.
		/// </summary>
		[DataMember]
		public virtual ICollection<EmployeeAccountDto> EmployeeAccounts { get; set; }
	}
}
