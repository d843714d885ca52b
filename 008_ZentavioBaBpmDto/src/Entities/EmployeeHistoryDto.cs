/*
 * Serializable snapshot of one employee's master data, keyed by an integer Id and also carrying an
 * HR identifier string. The optional links to department, job type, employee class, location and
 * cost center each appear twice: once as a nullable integer key and once as a navigation object,
 * so a null key means there is no link. Accounts attach to it through EmployeeAccountDto join
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class EmployeeHistoryDto : IEntityDto
	{
		public EmployeeHistoryDto()
		{
		}
	
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string EmployeeHrId { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string PreferredFirstName { get; set; }

		/// <summary>
		/// Null means no department is linked; when it is set, it pairs with the Department object
		/// further down.
		/// </summary>
		[DataMember]
		public Nullable<int> DepartmentId { get; set; }

		[DataMember]
		public Nullable<int> JobTypeId { get; set; }

		/// <summary>
		/// The manager is named by an HR identifier string, not by the numeric Id, and has no
		/// navigation object.
		/// </summary>
		[DataMember]
		public string ManagerEmployeeHrId { get; set; }

		[DataMember]
		public Nullable<int> EmployeeClassId { get; set; }

		[DataMember]
		public string ExtensionNumber { get; set; }

		[DataMember]
		public string MobileNumber { get; set; }

		[DataMember]
		public string BusinessPhoneNumber { get; set; }

		[DataMember]
		public Nullable<int> LocationId { get; set; }

		[DataMember]
		public string CompanyName { get; set; }

		[DataMember]
		public string MasterDataSystemName { get; set; }

		[DataMember]
		public Nullable<int> CostCenterId { get; set; }

		[DataMember]
		public string FullName { get; set; }

		[DataMember]
		public string FullNameCanonical { get; set; }

		[DataMember]
		public DateTime CreatedDatetime { get; set; }

		[DataMember]
		public DateTime UpdatedDatetime { get; set; }

		[DataMember]
		public bool Active { get; set; }

		[DataMember]
		public virtual CostCenterDto CostCenter { get; set; }

		[DataMember]
		public virtual DepartmentDto Department { get; set; }

		[DataMember]
		public virtual ICollection<EmployeeAccountDto> EmployeeAccounts { get; set; }

		[DataMember]
		public virtual EmployeeClassDto EmployeeClass { get; set; }

		[DataMember]
		public virtual JobTypeDto JobType { get; set; }

		[DataMember]
		public virtual LocationDto Location { get; set; }
	}
}
