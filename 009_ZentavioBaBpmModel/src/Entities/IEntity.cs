namespace Zentavio.Ba.Bpm.Model.Entities
{
    using Zentavio.Ba.Bpm.Dto;

    /// <summary>
    /// An entity of the Dravotra model that turns into its DTO; covariant, so any entity passes as
    /// IEntity&lt;IEntityDto&gt;.
    /// </summary>
    public interface IEntity<out TEntityDto> : ISerializableEntity<TEntityDto>
        where TEntityDto : class, IEntityDto
    {
    }
}
