/*
 * Generic data-access contract for one entity type tied to its DTO type: add, update and delete
 * entities, and look them up by numeric or string key or by a LINQ predicate.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.Data.Infrastructure
{
    public interface IRepository<TEntity, TEntityDto> where TEntityDto : class, IEntityDto where TEntity : IEntity<TEntityDto>
    {
        void Add(TEntity entity);
        void Update(TEntity entity);
        void Delete(TEntity entity);
        void Delete(Expression<Func<TEntity, bool>> where);
        /// <summary>
        /// Two key overloads let each implementation accept whichever key type its entity uses.
        /// </summary>
        TEntity GetById(long id);
        TEntity GetById(string id);
        TEntity Get(Expression<Func<TEntity, bool>> where);
        IEnumerable<TEntity> GetAll();
        IEnumerable<TEntity> GetMany(Expression<Func<TEntity, bool>> where);
    }
}
