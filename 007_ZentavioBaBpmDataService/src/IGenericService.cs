/*
 * Declares add, lookup by string id and update for an entity type tied by constraint to its DTO
 * type.
 */
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.DataService
{
    public interface IGenericService<TEntity, TEntityDto>
        where TEntity : class, IEntity<TEntityDto>
        where TEntityDto : class, IEntityDto
    {
        TEntity Add(TEntity entityDto);

        TEntity GetById(string id);

        void Update(TEntity entityDto);
    }
}
