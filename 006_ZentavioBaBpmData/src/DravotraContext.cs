using System;
using System.Data.Entity;
using System.Reflection;
using Zentavio.Ba.Bpm.Common.Logging;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Model.Entities.Mapping;

namespace Zentavio.Ba.Bpm.Data
{
    ///  <summary>
    /// Dravotra datacontext allows all repositories to commit/rolback changes in a single unit of work
    ///  and allows management of database connections
    ///  </summary>
    public class DravotraContext : DbContext
    {
        public DravotraContext()
        {
            // The logger is resolved once per context from the declaring type, so entries are
            // attributed to DravotraContext and not to a subclass.
            LoggerAdapter = LogManager.Instance.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        }

        private ILoggerAdapter LoggerAdapter { get; set; }

        /// <summary>
        /// Dravotra users set
        /// </summary>
        public DbSet<ZentavioUser> ZentavioUserSet { get; set; }

        /// <summary>
        /// Dravotra request numbers set
        /// </summary>
        public DbSet<ZentavioRequestNumber> ZentavioRequestNumberSet { get; set; }

        /// <summary>
        /// IT Additional Task set
        /// </summary>
        public DbSet<ItAdditionalTask> ItAdditionalTaskSet { get; set; }

        /// <summary>
        /// Staff transfer collection
        /// </summary>
        public DbSet<StaffTransfer> StaffTransferSet{ get; set; }

        /// <summary>
        /// Staff transfer positions collection
        /// </summary>
        public DbSet<StaffTransferPosition> StaffTransferPositionSet { get; set; }

        /// <summary>
        /// Employee history collection
        /// </summary>
        public DbSet<EmployeeHistory> EmployeeHistorySet { get; set; }

        /// <summary>
        /// Account collection
        /// </summary>
        public DbSet<Account> AccountSet { get; set; }

        /// <summary>
        /// Cost center collection
        /// </summary>
        public DbSet<CostCenter> CostCenterSet { get; set; }

        /// <summary>
        /// Department collection
        /// </summary>
        public DbSet<Department> DepartmentSet { get; set; }

        /// <summary>
        /// Employee account collection
        /// </summary>
        public DbSet<EmployeeAccount> EmployeeAccountSet { get; set; }

        /// <summary>
        /// Employee class collection
        /// </summary>
        public DbSet<EmployeeClass> EmployeeClassSet { get; set; }

        /// <summary>
        /// Job type collection
        /// </summary>
        public DbSet<JobType> JobTypeSet { get; set; }

        /// <summary>
        /// Location collection
        /// </summary>
        public DbSet<Location> LocationSet { get; set; }

        /// <summary>
        /// Persists all updates to the data source and resets change tracking in the object context.
        /// </summary>
        /// <remarks>
        /// This method is used to handle global exceptions
        ///  note. When the call to System.Data.Entity.DbContext.SaveChanges() is made the affected entities are validated before
        ///         changes are saved to the underlying database. If any entities are found to be invalid
        ///         then a System.Data.Entity.Validation.DbEntityValidationException is thrown and
        ///         the changes are not saved to the underlying database.
        ///     The automatic detection of changes can be disabled by setting
        ///         System.Data.Entity.DbContext.ChangeTracker.AutoDetectChangesEnabled to false. When this
        ///         is done it may be necessary to call the System.Data.Entity.DbContext.ChangeTracker.DetectChanges()
        ///         to pick up changes made to entities.
        /// </remarks>
        public virtual void Commit()
        {
            try
            {
                // SaveChanges validates the tracked entities first; if any entity is invalid, a
                // DbEntityValidationException is thrown and nothing is written.
                SaveChanges();
            }
            catch (Exception exception)
            {
                // Every failure is logged here before it reaches the caller. Repositories that
                // call SaveChanges directly skip this logging.
                LoggerAdapter.Error("Error when committing changes to the DravotraContext", exception);
                // A bare rethrow keeps the original stack trace. Callers still see the exception
                // and decide whether to discard the context.
                throw;
            }
        }

        /// <summary>
        /// DravotraContext mappings are defined here
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            #region ZENTAVIO Configurations
            // Each entity type exposed as a DbSet is given its Map configuration here. A new DbSet
            // needs a matching Add, or it is mapped only by Entity Framework conventions.
            modelBuilder.Configurations.Add(new ZentavioUserMap());
            modelBuilder.Configurations.Add(new ZentavioRequestNumberMap());
            #endregion ZENTAVIO Configurations

            #region IT Configurations
            modelBuilder.Configurations.Add(new ItAdditionalTaskMap());
            #endregion IT Configurations

            #region Staff Movement Configurations
            modelBuilder.Configurations.Add(new StaffTransferMap());
            modelBuilder.Configurations.Add(new StaffTransferPositionMap());
            modelBuilder.Configurations.Add(new EmployeeHistoryMap());
            #endregion Staff Movement Configurations

            #region Employee Request Configurations
            // The regions only group the mappings by workflow area. Registration order does not
            // affect the model.
            modelBuilder.Configurations.Add(new AccountMap());
            modelBuilder.Configurations.Add(new CostCenterMap());
            modelBuilder.Configurations.Add(new DepartmentMap());
            modelBuilder.Configurations.Add(new EmployeeAccountMap());
            modelBuilder.Configurations.Add(new EmployeeClassMap());
            modelBuilder.Configurations.Add(new JobTypeMap());
            modelBuilder.Configurations.Add(new LocationMap());
            #endregion Employee Request Configurations
        }
    }
}
