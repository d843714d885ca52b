/*
 * Object context for the TXP model, exposing two entity sets: approvers and software list rows.
 * Each set is reached through an ObjectSet property that is created on first use. Every
 * constructor names the same container, TXPEntities, and turns on lazy loading; they differ only
 * in where the connection comes from. The AddTo methods queue a new object in the named entity
 * set, and nothing reaches the database until SaveChanges is called on the context.
 */
namespace ZENTAVIO.BPM.Common.DataAccess
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    public partial class TXPEntities : ObjectContext
    {
        #region Public Constructors
    
        /// <summary>
        /// Reads the connection from the TXPEntities entry of the configuration file's connection
        /// strings.
        /// </summary>
        public TXPEntities()
            : base("name=TXPEntities", "TXPEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Takes a full entity connection string instead of a configuration entry name.
        /// </summary>
        public TXPEntities(string connectionString)
            : base(connectionString, "TXPEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Reuses an existing EntityConnection instead of building one from a string.
        /// </summary>
        public TXPEntities(EntityConnection connection)
            : base(connection, "TXPEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion

        #region ObjectSet Properties
    
        private ObjectSet<ZentavioSoftwareApprovers> _ZentavioSoftwareApprovers;

        public ObjectSet<ZentavioSoftwareApprovers> ZentavioSoftwareApprovers
        {
            get
            {
                // The set is created on first access and cached, so later reads on this context
                // return the same ObjectSet instance.
                if (_ZentavioSoftwareApprovers == null)
                {
                    _ZentavioSoftwareApprovers = base.CreateObjectSet<ZentavioSoftwareApprovers>("ZentavioSoftwareApprovers");
                }
                return _ZentavioSoftwareApprovers;
            }
        }

        private ObjectSet<ZentavioSoftwareList> _ZentavioSoftwareList;

        public ObjectSet<ZentavioSoftwareList> ZentavioSoftwareList
        {
            get
            {
                if (_ZentavioSoftwareList == null)
                {
                    _ZentavioSoftwareList = base.CreateObjectSet<ZentavioSoftwareList>("ZentavioSoftwareList");
                }
                return _ZentavioSoftwareList;
            }
        }

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ZentavioSoftwareApprovers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToZentavioSoftwareApprovers(ZentavioSoftwareApprovers zentavioSoftwareApprovers)
        {
            // The set name here matches the one the ZentavioSoftwareApprovers property passes to
            // CreateObjectSet.
            base.AddObject("ZentavioSoftwareApprovers", zentavioSoftwareApprovers);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ZentavioSoftwareList EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToZentavioSoftwareList(ZentavioSoftwareList zentavioSoftwareList)
        {
            base.AddObject("ZentavioSoftwareList", zentavioSoftwareList);
        }

        #endregion

    }
}
