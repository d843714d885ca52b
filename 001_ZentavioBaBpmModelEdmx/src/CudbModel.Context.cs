/*
 * Gives Entity Framework ObjectContext access to the IDSync_Master entity set in the CUDBEntities
 * container; every constructor turns on lazy loading.
 */
namespace Zentavio.Ba.Bpm.Model.Edmx
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    public class CudbContext : ObjectContext
    {
        /// <summary>
        /// Resolves the connection string named CudbContext from the application configuration.
        /// </summary>
        public CudbContext()
            : base("name=CudbContext", "CUDBEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
    
        public CudbContext(string connectionString)
            : base(connectionString, "CUDBEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
    
        public CudbContext(EntityConnection connection)
            : base(connection, "CUDBEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
        private ObjectSet<IDSync_Master> _IDSync_Master;
        public ObjectSet<IDSync_Master> IDSync_Master
        {
            get
            {
                // Creates the set on first access and reuses it for the context's lifetime.
                if (_IDSync_Master == null)
                {
                    _IDSync_Master = CreateObjectSet<IDSync_Master>("IDSync_Master");
                }
                return _IDSync_Master;
            }
        }
        public void AddToIDSync_Master(IDSync_Master iDSync_Master)
        {
            // The entity is tracked as Added and inserted only when SaveChanges runs.
            base.AddObject("IDSync_Master", iDSync_Master);
        }
    }
}
