/*
 * Commits or discards the work on the DravotraContext from the injected factory, fetching the
 * context lazily on first use.
 */
namespace Zentavio.Ba.Bpm.Data.Infrastructure
{
    public class UnitOfWork : IUnitOfWork
    {
        private DravotraContext _dataContext;
        public UnitOfWork(IDatabaseFactory<DravotraContext> databaseFactory)
        {
            DatabaseFactory = databaseFactory;
        }

        private IDatabaseFactory<DravotraContext> DatabaseFactory  { get; set; }

        protected DravotraContext DataContext => 
            _dataContext ?? (_dataContext = DatabaseFactory.Get());

        public void Commit()
        {
            DataContext.Commit();
        }

        public void Cancel()
        {
            // Disposing and clearing the field makes the next DataContext access ask the factory
            // for a context again.
            _dataContext?.Dispose();
            _dataContext = null;
        }
    }
}
