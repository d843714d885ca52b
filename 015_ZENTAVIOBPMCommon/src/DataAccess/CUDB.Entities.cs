namespace ZENTAVIO.BPM.Common.DataAccess
{
    using System.Data.Entity.Core.Objects;
    using Zentavio.Ba.Bpm.Model.Edmx;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class CUDBEntities : ObjectContext
    {
        #region Public Methods

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToIDSync_Master(IDSync_Master iDSync_Master)
        {
            // The entity set name must match the one used by the IDSync_Master property and the
            // model, or the add fails at runtime.
            base.AddObject("IDSync_Master", iDSync_Master);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<IDSync_Master> IDSync_Master
        {
            get
            {
                // The object set is created once on first access and then reused for the life of
                // this context.
                if ((_IDSync_Master == null))
                {
                    _IDSync_Master = base.CreateObjectSet<IDSync_Master>("IDSync_Master");
                }
                return _IDSync_Master;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new CUDBEntities object using the connection string found in the 'CUDBEntities' section of the application configuration file.
        /// </summary>
        public CUDBEntities() :
        base("name=CUDBEntities", "CUDBEntities")
        {
            // Lazy loading is turned on in every constructor, so navigation properties load on
            // access while the context is still open.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new CUDBEntities object.
        /// </summary>
        public CUDBEntities(string connectionString) :
        base(connectionString, "CUDBEntities")
        {
            // The connection string must carry Entity Framework metadata, because the container
            // name is fixed as CUDBEntities.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new CUDBEntities object.
        /// </summary>
        public CUDBEntities(System.Data.Entity.Core.EntityClient.EntityConnection connection) :
        base(connection, "CUDBEntities")
        {
            // The caller provides the connection; lazy loading is still turned on, as in the other
            // constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion

        /// <summary>
        /// Stays null until the IDSync_Master property is first read.
        /// </summary>
        private ObjectSet<IDSync_Master> _IDSync_Master;
    }
}
