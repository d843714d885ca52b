/*
 * Serializable user profile carried as BusinessUser in every request context. Its identity and
 * contact details are plain strings, and IsLineManager is the only member that is not a string.
 */
using System.Runtime.Serialization;
 
namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class ZentavioUserDto : IEntityDto
	{
		public ZentavioUserDto() { }

		[DataMember]
		public string ResourceId { get; set; }

		[DataMember]
		public string UserId { get; set; }

		[DataMember]
		public string EmployeeId { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string FullName { get; set; }
        
		[DataMember]
		public string CompanyName { get; set; }

		[DataMember]
		public string EmailAddress { get; set; }

		[DataMember]
		public string PhoneExtension { get; set; }

		[DataMember]
		public string OfficeLocation { get; set; }

		[DataMember]
		public bool IsLineManager { get; set; }

		/// <summary>
		/// Employee class is a text value here, not the integer key used in EmployeeHistoryDto.
		/// </summary>
		[DataMember]
		public string EmployeeClass { get; set; }

		[DataMember]
		public string FullText { get; set; }
	}
}
