/*
 * Memberless entity DTO that fits a request context's T when no data is sent.
 */
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.Entities
{
	[DataContract]
	public class NullEntityDto: IEntityDto
	{
		public NullEntityDto() {}
	}
}
