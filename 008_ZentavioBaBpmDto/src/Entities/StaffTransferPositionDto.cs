/*
 * Serializable job position used on either side of a staff transfer, with grade, cost centre,
 * department, section, office and line-manager details.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class StaffTransferPositionDto: IEntityDto
	{
		public StaffTransferPositionDto()
		{
		}

		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string LineManagerEmployeeId { get; set; }

		[DataMember]
		public string Grade { get; set; }

		[DataMember]
		public string CostCentre { get; set; }

		[DataMember]
		public string DepartmentName { get; set; }

		[DataMember]
		public string SectionName { get; set; }

		[DataMember]
		public string OfficeLocation { get; set; }

		[DataMember]
		public string PhoneExtension { get; set; }

		[DataMember]
		public bool IsLineManager { get; set; }

		/// <summary>
		/// There are two transfer collections because StaffTransferDto links here twice, through
		/// its old and its new position; the names do not say which collection follows which link.
		/// </summary>
		[DataMember]
		public virtual ICollection<StaffTransferDto> StaffTransfers { get; set; } 

		[DataMember]
		public virtual ICollection<StaffTransferDto> StaffTransfers1 { get; set; } 
	}
}
