/*
 * Serializable user record that gives department and job as descriptions and Staff as a flag. It
 * does not implement IEntityDto, so it cannot serve as a request context's T or as the result of
 * ISerializableEntity.
 */
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class ZentavioUserFullDto
	{
		[DataMember]
		public string EmployeeId { get; set; }

		[DataMember]
		public string UserId { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string Email { get; set; }

		[DataMember]
		public string PreferredFirstname { get; set; }
		
		[DataMember]
		public string DepartmentDesc { get; set; }

		[DataMember]
		public string JobDesc { get; set; }

		[DataMember]
		public string ManagerEmployeeId { get; set; }

		[DataMember]
		public bool Staff { get; set; }

		[DataMember]
		public string BusinessPhone { get; set; }

		[DataMember]
		public string CompanyName { get; set; }
	}
}
