namespace Zentavio.Ba.Bpm.Dto
{
	/// <summary>
	/// Marker for the data transfer objects that entities hand out.
	/// </summary>
	public interface IEntityDto
	{
	}
}
