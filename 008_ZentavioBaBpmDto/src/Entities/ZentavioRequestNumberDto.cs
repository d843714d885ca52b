/*
 * Pairs a request type name with an integer request number; it has no Id field.
 */
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class ZentavioRequestNumberDto : IEntityDto
	{
		public ZentavioRequestNumberDto()
		{
		}
	
		[DataMember]
		public string RequestType { get; set; }

		[DataMember]
		public int RequestNumber { get; set; }
	}
}
