/*
 * Entity Framework repository base that works on one entity set of a shared DravotraContext, which
 * it gets lazily from the inherited database factory. The constructor resolves the context at once
 * to bind Dbset, so the factory must be able to hand out a context at construction time. Add,
 * Update and Delete only change tracked state; nothing is written until the context is committed
 * elsewhere, for example by a unit of work that shares the same factory.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.Data.Infrastructure
{
    public abstract class RepositoryBase<TEntity, TEntityDto>: RepositoryBase<DravotraContext>,
        IRepository<TEntity, TEntityDto> where TEntityDto : class, IEntityDto where TEntity : class, IEntity<TEntityDto>
    {
        #region Properties

        private DravotraContext _dataContext;
        /// <summary>
        /// The factory is asked only on first access; later calls reuse the cached context.
        /// </summary>
        protected DravotraContext DataContext => _dataContext?? (_dataContext = DatabaseFactory.Get());
        protected IDbSet<TEntity> Dbset { get; private set; }
        protected Type MyType => typeof(TEntity);

        #endregion

        #region Constructor

        protected RepositoryBase(IDatabaseFactory<DravotraContext> databaseFactory)
            : base(databaseFactory)
        {
            Dbset = DataContext.Set<TEntity>();         
        }

        #endregion

        #region Public Methods

        public virtual void Add(TEntity entity)
        {
            Dbset.Add(entity);
        }

        public virtual void Update(TEntity entity)
        {
            // Attaching first lets a detached entity be tracked, and marking it Modified makes
            // every property count as changed on the next save.
            Dbset.Attach(entity);
            DataContext.Entry(entity).State = EntityState.Modified;
        }

        public virtual void Delete(TEntity entity)
        {
            Dbset.Remove(entity);
        }

        public virtual void Delete(Expression<Func<TEntity, bool>> where)
        {
            // Matching rows are loaded from the database and each one is marked for removal.
            var objects = Dbset.Where(where).AsEnumerable();
            foreach (var obj in objects)
                Dbset.Remove(obj);
        }

        public virtual TEntity GetById(long id)
        {
            // The key reaches Find as an int, so the entity's key must be int-typed; ids above
            // int.MaxValue do not fit that type.
            return Dbset.Find((int)id);
        }

        public virtual TEntity GetById(string id)
        {
            return Dbset.Find(id);
        }

        public virtual TEntity Get(Expression<Func<TEntity, bool>> where)
        {
            // Returns null when no row matches, and only the first row when several do.
            return Dbset.Where(where).FirstOrDefault();
        }

        public virtual System.Collections.Generic.IEnumerable<TEntity> GetAll()
        {
            // ToList runs the query now, so callers get loaded objects rather than a deferred
            // query.
            return Dbset.ToList();
        }

        public virtual System.Collections.Generic.IEnumerable<TEntity> GetMany(Expression<Func<TEntity, bool>> where)
        {
            return Dbset.Where(where).ToList();
        }
        #endregion
    }
}
