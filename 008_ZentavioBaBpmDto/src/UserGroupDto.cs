/*
 * Named group of members identified by ResourceId; the parameterless constructor leaves every
 * property null until it is set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto
{
	[DataContract]
	public class UserGroupDto : IEntityDto
	{
		public UserGroupDto() { }
		/// <summary>
		/// Stores the given list object itself, not a copy.
		/// </summary>
		public UserGroupDto(string resourceId, string fullName, List<string> members)
		{
			ResourceId = resourceId;
			FullName = fullName;
			Members = members;
		}

		[DataMember]
		public string ResourceId { get; set; }

		[DataMember]
		public string FullName { get; set; }

		[DataMember]
		public List<string> Members { get; set; }
	}
}
