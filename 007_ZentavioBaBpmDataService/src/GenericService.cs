/*
 * Routes generic add, update and lookup calls to an entity-specific service, chosen by comparing
 * TEntity with StaffTransfer and ItAdditionalTask at run time. NullEntity is accepted as a no-op
 * type: adds and lookups yield a fresh NullEntity, and updates do nothing. Any other type throws
 * EntityNotSupportedException carrying the type name. Each call creates its own service through
 * that service's Create method, so no state is kept between calls.
 */
using System;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Shared.Exceptions;

namespace Zentavio.Ba.Bpm.DataService
{
    public class GenericService<TEntity, TEntityDto> : IGenericService<TEntity, TEntityDto>
        where TEntity : class, IEntity<TEntityDto> 
        where TEntityDto : class, IEntityDto
    {
        public GenericService()
        {
        }

        /// <summary>
        /// typeof(TEntity) is fixed for each closed generic type, so every instance of, for
        /// example, GenericService&lt;StaffTransfer, ...&gt; takes the same branch.
        /// </summary>
        protected Type MyType
        {
            get
            {
                return typeof(TEntity);
            }
        }

        #region Implementation of IGenericService<TEntity,TEntityDto>

        public TEntity Add(TEntity entity)
        {
            if (MyType == typeof(StaffTransfer))
            {
                var service = StaffTransferService.Create();
                // The branch guarantees that TEntity is StaffTransfer, so both as casts keep the
                // reference, and a null entity stays null through them.
                return service.AddStaffTransfer(entity as StaffTransfer) as TEntity;
            }
            else if (MyType == typeof(ItAdditionalTask))
            {
                var service = ItAdditionalTaskService.Create();
                return service.AddItAdditionalTask(entity as ItAdditionalTask) as TEntity;
            }
            else if (MyType == typeof(NullEntity))
                return new NullEntity() as TEntity;
            else
                throw new EntityNotSupportedException(MyType.Name);
        }

        /// <summary>
        /// For NullEntity nothing is written, and the call returns silently.
        /// </summary>
        public void Update(TEntity entity)
        {
            if (MyType == typeof(StaffTransfer))
            {
                var service = StaffTransferService.Create();
                service.UpdateStaffTransfer(entity as StaffTransfer);
            }
            else if (MyType == typeof(ItAdditionalTask))
            {
                var service = ItAdditionalTaskService.Create();
                service.UpdateItAdditionalTask(entity as ItAdditionalTask);
            }
            else if (MyType == typeof(NullEntity))
                return;
            else
                throw new EntityNotSupportedException(MyType.Name);
        }

        /// <summary>
        /// In both services the id is matched through GetByTaJobId. For NullEntity a new instance
        /// is returned without any search.
        /// </summary>
        public TEntity GetById(string id)
        {
            if (MyType == typeof(StaffTransfer))
            {
                var service = StaffTransferService.Create();
                return service.GetByTaJobId(id) as TEntity;
            }
            else if (MyType == typeof(ItAdditionalTask))
            {
                var service = ItAdditionalTaskService.Create();
                return service.GetByTaJobId(id) as TEntity;
            }
            else if (MyType == typeof(NullEntity))
                return new NullEntity() as TEntity;
            else
                throw new EntityNotSupportedException(MyType.Name);
        }

        #endregion
    }
}
