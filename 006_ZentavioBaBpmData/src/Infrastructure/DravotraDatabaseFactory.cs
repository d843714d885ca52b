using System.Data.Entity;

namespace Zentavio.Ba.Bpm.Data.Infrastructure
{
    public class DravotraDatabaseFactory : Disposable, IDatabaseFactory<DravotraContext>
    {
        /// <summary>
        /// Gets or sets the current database context
        /// </summary>
        private DravotraContext DataContext { get; set; }

        protected override void DisposeImpl()
        {
            if (DataContext != null)
                DataContext.Dispose();
        }

        /// <summary>
        /// Gets the current database context if it has not been initialized yet
        /// Otherwise returns the one cached
        /// </summary>
        /// <returns>Valid database context</returns>
        public DravotraContext Get()
        {
            // One context is shared by every repository that uses this factory, which keeps their
            // changes in a single unit of work.
            if (DataContext != null) return DataContext;

            // Database initialization is disabled so that a context never drops or creates the
            // schema.
            Database.SetInitializer<DravotraContext>(null);
            return DataContext = new DravotraContext();
        }
    }
}
