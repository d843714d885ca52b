namespace Zentavio.Ba.Bpm.Data.Infrastructure
{
    /// <summary>
    /// This base class only holds the factory that supplies the shared context for a repository.
    /// </summary>
    public abstract class RepositoryBase<TContext>
    {
        /// <summary>
        /// Gets the factory 
        /// </summary>
        protected IDatabaseFactory<TContext> DatabaseFactory
        {
            get;
            private set;
        }

        /// <summary>
        /// Constructor of the base repository
        /// </summary>
        /// <param name="databaseFactory"></param>
        protected RepositoryBase(IDatabaseFactory<TContext> databaseFactory)
        {
            // The factory is stored as given and is not checked for null here.
            DatabaseFactory = databaseFactory;
        }
    }
}
