/*
 * Serializable staff transfer request with employee identity strings, nullable dates for the move,
 * and an old and a new position. Each position appears both as a nullable integer key and as a
 * StaffTransferPositionDto navigation object.
 */
using System;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class StaffTransferDto: IEntityDto
	{
		public StaffTransferDto()
		{
		}

		[DataMember]
		public string TaJobId { get; set; }

		[DataMember]
		public string RequestReference { get; set; }

		[DataMember]
		public string RequestName { get; set; }

		/// <summary>
		/// EmployeeId is a string here, unlike the integer keys in the employee history entities.
		/// </summary>
		[DataMember]
		public string EmployeeId { get; set; }

		[DataMember]
		public string EmployeeLastName { get; set; }

		[DataMember]
		public string EmployeeFirstName { get; set; }

		[DataMember]
		public string EmployeeUserId { get; set; }

		[DataMember]
		public DateTime? NewJobStartDate { get; set; }

		[DataMember]
		public DateTime? OldJobEndDate { get; set; }

		[DataMember]
		public DateTime? NewJobDesiredMoveDate { get; set; }

		[DataMember]
		public string AdministredByUserId { get; set; }

		[DataMember]
		public string ClosedCorpSecBy { get; set; }

		[DataMember]
		public DateTime? ClosedCorpSecDate { get; set; }

		/// <summary>
		/// Null means no new position is linked; when it is set, it pairs with
		/// StaffTransferPositionNew.
		/// </summary>
		[DataMember]
		public int? NewPositionID { get; set; }

		/// <summary>
		/// Pairs with StaffTransferPositionOld in the same way.
		/// </summary>
		[DataMember]
		public int? OldPositionID { get; set; }

		[DataMember]
		public virtual StaffTransferPositionDto StaffTransferPositionOld { get; set; }

		[DataMember]
		public virtual StaffTransferPositionDto StaffTransferPositionNew { get; set; }

	}
}
