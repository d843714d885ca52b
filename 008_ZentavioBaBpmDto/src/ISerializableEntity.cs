/*
 * Converts its implementer to an entity DTO; the out modifier allows covariant assignment.
 */
namespace Zentavio.Ba.Bpm.Dto
{
	public interface ISerializableEntity<out TEntityDto> 
		where TEntityDto : class, IEntityDto
	{
		TEntityDto ToDto();
	}
}
