/*
 * Reconciles stored employee history rows with a list of IDSync_Master records, and offers plain
 * add and update operations over the same repository. SyncEmployeeData loads the active histories
 * once and passes that one list through three stages. First, entries absent from the sync list are
 * deactivated. Next, changed entries are deactivated and replaced by freshly built rows. Last,
 * unknown entries become new rows. Each stage commits on its own through Save. New rows come from
 * CreateEmployeeHistoryWithStaticData, which resolves or creates related accounts, cost centers,
 * departments, classes, job types and locations through lazily loaded per-instance caches, so
 * those lookups carry across stages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zentavio.Ba.Bpm.Common.Logging;
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Data.Repositories;
using Zentavio.Ba.Bpm.DataService.Caches;
using Zentavio.Ba.Bpm.Model.Edmx;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.DataService
{
    public class EmployeeHistoryService : IEmployeeHistoryService, ISyncEmployeeService
    {
        /// <summary>
        /// Static, so the lock in SyncEmployeeData serializes synchronization across every instance
        /// of this class in the process, not just within one object.
        /// </summary>
        private static object SyncRoot { get; set; }

        static EmployeeHistoryService()
        {
            SyncRoot = new object();
        }

        /// <summary>
        /// Private, so instances come only from Create, which supplies the repository and the unit
        /// of work.
        /// </summary>
        private EmployeeHistoryService(IEmployeeHistoryRepository employeeHistoryRepository, IUnitOfWork unitOfWork)
        {
            EmployeeHistoryRepository = employeeHistoryRepository;
            UnitOfWork = unitOfWork;
            // GetCurrentMethod inside the constructor yields this constructor, so DeclaringType is
            // EmployeeHistoryService and the logger is named for this class.
            LoggerAdapter = LogManager.Instance.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }

        private ILoggerAdapter LoggerAdapter { get; set; }

        private IEmployeeHistoryRepository EmployeeHistoryRepository { get; set; }

        private IUnitOfWork UnitOfWork { get; set; }

        /// <summary>
        /// Each cache below is filled from the repository on first access and then kept for the
        /// life of the instance. Entities built during synchronization are added to it, so later
        /// lookups in the same instance find them without another query.
        /// </summary>
        private UnWireableCache<Account> _cachedAccounts;
        /// <summary>
        /// Only accounts with Active == true are loaded, so a lookup for an inactive account finds
        /// nothing here and falls through to Account.Create.
        /// </summary>
        private UnWireableCache<Account> CachedAccounts =>
            _cachedAccounts ?? (_cachedAccounts = UnWireableCache<Account>.Create(EmployeeHistoryRepository
                .GetAccounts(account => account.Active == true).ToList()));
        
        private UnWireableCache<EmployeeAccount> _cachedEmployeeAccounts;
        /// <summary>
        /// Unlike accounts, this cache and the ones below load every row with no filter.
        /// </summary>
        private UnWireableCache<EmployeeAccount> CachedEmployeeAccounts =>
            _cachedEmployeeAccounts ?? (_cachedEmployeeAccounts = UnWireableCache<EmployeeAccount>.Create(EmployeeHistoryRepository
                .GetEmployeeAccounts(employeeAccount => true).ToList()));
        
        private UnWireableCache<CostCenter> _cachedCostCenters;
        private UnWireableCache<CostCenter> CachedCostCenters =>
            _cachedCostCenters ?? (_cachedCostCenters = UnWireableCache<CostCenter>.Create(EmployeeHistoryRepository
                .GetCostCenters(costCenter => true).ToList()));
        
        private UnWireableCache<Department> _cachedDepartments;
        private UnWireableCache<Department> CachedDepartments =>
            _cachedDepartments ?? (_cachedDepartments = UnWireableCache<Department>.Create(EmployeeHistoryRepository
                .GetDepartments(department => true).ToList()));
        
        private UnWireableCache<EmployeeClass> _cachedEmployeeClasses;
        private UnWireableCache<EmployeeClass> CachedEmployeeClasses =>
            _cachedEmployeeClasses ?? (_cachedEmployeeClasses = UnWireableCache<EmployeeClass>.Create(EmployeeHistoryRepository
                .GetEmployeeClasses(employeeClass => true).ToList()));
        
        private UnWireableCache<JobType> _cachedJobTypes;
        private UnWireableCache<JobType> CachedJobTypes =>
            _cachedJobTypes ?? (_cachedJobTypes = UnWireableCache<JobType>.Create(EmployeeHistoryRepository
                .GetJobTypes(jobType => true).ToList()));
        
        private UnWireableCache<Location> _cachedLocations;
        private UnWireableCache<Location> CachedLocations =>
            _cachedLocations ?? (_cachedLocations = UnWireableCache<Location>.Create(EmployeeHistoryRepository
                .GetLocations(location => true).ToList()));

        #region Implementation of IEmployeeHistoryService

        public IEnumerable<EmployeeHistory> GetAll()
        {
            return EmployeeHistoryRepository.GetAll();
        }

        /// <summary>
        /// This is the baseline list that SyncEmployeeData reconciles.
        /// </summary>
        public IEnumerable<EmployeeHistory> GetActiveEntries()
        {
            return EmployeeHistoryRepository.GetMany(employeeHistory => employeeHistory.Active == true);
        }

        public EmployeeHistory AddEmployeeHistory(EmployeeHistory employeeHistory)
        {
            // Null input returns null and commits nothing, whereas the batch methods below throw
            // ArgumentNullException.
            if (employeeHistory == null) return null;

            EmployeeHistoryRepository.Add(employeeHistory);

            Save();

            return employeeHistory;
        }

        public IEnumerable<EmployeeHistory> AddEmployeeHistories(IEnumerable<EmployeeHistory> employeeHistories)
        {
            if (employeeHistories == null)
            {
                throw new ArgumentNullException(nameof(employeeHistories));
            }

            var employeeHistoriesList = employeeHistories.ToList();

            // An empty batch returns the empty list without committing.
            if (!employeeHistoriesList.Any())
                return employeeHistoriesList;

            foreach (var employeeHistory in employeeHistoriesList)
                EmployeeHistoryRepository.Add(employeeHistory);

            Save();

            return employeeHistoriesList;
        }

        /// <summary>
        /// There is no null check; the entity goes straight to the repository and is committed.
        /// </summary>
        public void UpdateEmployeeHistory(EmployeeHistory employeeHistory)
        {
            EmployeeHistoryRepository.Update(employeeHistory);
            Save();
        }

        public void UpdateAndCreateEmployeeHistories(IEnumerable<EmployeeHistory> oldEmployeeHistories,
            IEnumerable<EmployeeHistory> newEmployeeHistories)
        {
            if (oldEmployeeHistories == null)
            {
                throw new ArgumentNullException(nameof(oldEmployeeHistories));
            }

            if (newEmployeeHistories == null)
            {
                throw new ArgumentNullException(nameof(newEmployeeHistories));
            }

            var oldEmployeeHistoriesList = oldEmployeeHistories.ToList();
            var newEmployeeHistoriesList = newEmployeeHistories.ToList();

            // Returns without committing only when both lists are empty; if only one is empty, the
            // other is still written.
            if (!oldEmployeeHistoriesList.Any() && !newEmployeeHistoriesList.Any())
                return;

            // Updates are queued before additions, and a single commit at the end writes both.
            foreach (var employeeHistory in oldEmployeeHistoriesList)
                EmployeeHistoryRepository.Update(employeeHistory);

            foreach (var employeeHistory in newEmployeeHistoriesList)
                EmployeeHistoryRepository.Add(employeeHistory);

            Save();
        }

        public void UpdateEmployeeHistories(IEnumerable<EmployeeHistory> employeeHistories)
        {
            if (employeeHistories == null)
            {
                throw new ArgumentNullException(nameof(employeeHistories));
            }

            var employeeHistoriesList = employeeHistories.ToList();

            if (!employeeHistoriesList.Any())
                return;

            foreach (var employeeHistory in employeeHistoriesList)
                EmployeeHistoryRepository.Update(employeeHistory);

            Save();
        }

        /// <summary>
        /// Every write method ends here, so each call produces one commit of whatever the unit of
        /// work holds.
        /// </summary>
        protected void Save()
        {
            UnitOfWork.Commit();
        }

        #endregion

        #region Implementation of ISyncEmployeeService

        public void SyncEmployeeData(IList<IDSync_Master> cudbEntriesList)
        {
            // Holding the static lock keeps two synchronizations from interleaving their reads of
            // the active rows with each other's commits.
            lock (SyncRoot)
            {
                // Materialized once, and all three stages work on this same list, so entries
                // deactivated by the first stage are still present when the later stages search
                // it.
                var employeeHistoriesList = GetActiveEntries().ToList();

                // GetLeavingEmployees deactivates the loaded entities itself;
                // UpdateEmployeeHistories then persists that state.
                IList<EmployeeHistory> leavingEmployees = GetLeavingEmployees(cudbEntriesList, employeeHistoriesList);
                LoggerAdapter.Info($"Starting to deactivate employees histories. Count: {leavingEmployees.Count()}");
                UpdateEmployeeHistories(leavingEmployees);
                LoggerAdapter.Info($"Finished to deactivate employees histories. Count: {leavingEmployees.Count()}");

                IList<EmployeeHistory> oldUpdatedEmployees;
                // The out list receives the deactivated old rows, and both lists are written in
                // one commit.
                IList<EmployeeHistory> newUpdatedEmployees =
                    GetUpdatedEmployees(cudbEntriesList, employeeHistoriesList, out oldUpdatedEmployees);
                LoggerAdapter.Info($"Starting to deactivate old employees histories values and create new ones. Old count: {oldUpdatedEmployees.Count()}; New count: {newUpdatedEmployees.Count}");
                UpdateAndCreateEmployeeHistories(oldUpdatedEmployees, newUpdatedEmployees);
                LoggerAdapter.Info($"Finished to deactivate old employees histories values and create new ones. Old count: {oldUpdatedEmployees.Count()}; New count: {newUpdatedEmployees.Count}");

                // Runs after the update stage has filled the caches, so an account created there
                // for an existing employee already counts as in use when a new employee resolves
                // to it.
                IList<EmployeeHistory> newEmployees = GetNewEmployees(cudbEntriesList, employeeHistoriesList);
                LoggerAdapter.Info($"Starting to create new employees histories. Count: {newEmployees.Count()}");
                AddEmployeeHistories(newEmployees);
                LoggerAdapter.Info($"Finished to create new employees histories. Count: {newEmployees.Count()}");
            }
        }

        private IList<EmployeeHistory> GetNewEmployees(IList<IDSync_Master> cudbEntriesList,
            IList<EmployeeHistory> employeeHistories)
        {
            List<EmployeeHistory> newEmployeeHistories = new List<EmployeeHistory>();
            foreach (IDSync_Master cudbEntry in cudbEntriesList)
            {
                // A history matching the entry's primary-key expression means the employee exists.
                // Only unmatched entries are built, and a null result from a rejected account is
                // dropped. Each entry scans the whole list, so 1,000 entries against 1,000
                // histories can take up to 1,000,000 predicate checks.
                EmployeeHistory employeeHistory = employeeHistories.FirstOrDefault(EmployeeHistory.GetPrimaryKeyExpression(cudbEntry).Compile());
                if (employeeHistory == null)
                {
                    EmployeeHistory newEmployeeHistory = CreateEmployeeHistoryWithStaticData(cudbEntry, true);
                    if (newEmployeeHistory != null)
                        newEmployeeHistories.Add(newEmployeeHistory);
                }
            }

            return newEmployeeHistories;
        }

        private IList<EmployeeHistory> GetLeavingEmployees(IList<IDSync_Master> cudbEntriesList,
            IList<EmployeeHistory> employeeHistories)
        {
            List<EmployeeHistory> leavingEmployees = new List<EmployeeHistory>();

            foreach (EmployeeHistory employeeHistory in employeeHistories)
            {
                // Matches only Employee_ID against EmployeeHrId, not the primary-key expression
                // the other two stages use. An active history with no such entry counts as
                // leaving.
                IDSync_Master matchingCudbEntry = cudbEntriesList.FirstOrDefault(cudbEntry =>
                    cudbEntry.Employee_ID == employeeHistory.EmployeeHrId);
                if (matchingCudbEntry == null)
                {
                    // Deactivate changes the entity inside the shared list, and that is the state
                    // UpdateEmployeeHistories later saves.
                    employeeHistory.Deactivate();
                    leavingEmployees.Add(employeeHistory);
                }
            }

            return leavingEmployees;
        }

        private IList<EmployeeHistory> GetUpdatedEmployees(IList<IDSync_Master> cudbEntriesList,
            IList<EmployeeHistory> employeeHistories, 
            out IList<EmployeeHistory> oldEmployeeHistories)
        {
            oldEmployeeHistories = new List<EmployeeHistory>();
            List<EmployeeHistory> updatedEmployeeHistories = new List<EmployeeHistory>();

            foreach (IDSync_Master cudbEntry in cudbEntriesList)
            {
                // Entries with no matching history are skipped here and left for GetNewEmployees.
                EmployeeHistory oldEmployeeHistory = employeeHistories.FirstOrDefault(EmployeeHistory.GetPrimaryKeyExpression(cudbEntry).Compile());
                if (oldEmployeeHistory == null)
                    continue;

                // Passing false lets the rebuilt row reuse an account already in the cache instead
                // of being rejected.
                EmployeeHistory newEmployeeHistory = CreateEmployeeHistoryWithStaticData(cudbEntry, false);
                
                // Only a rebuilt row that IsSame reports as different replaces the old one: the
                // old row is deactivated and the new one is queued for insert.
                if (newEmployeeHistory != null && !newEmployeeHistory.IsSame(oldEmployeeHistory))
                {
                    oldEmployeeHistory.Deactivate();
                    oldEmployeeHistories.Add(oldEmployeeHistory);
                    updatedEmployeeHistories.Add(newEmployeeHistory);
                }
                else if (newEmployeeHistory != null)
                {
                    // An unchanged rebuild is discarded, and UnWireDependants undoes the wiring
                    // made in CreateEmployeeHistoryWithStaticData.
                    newEmployeeHistory.UnWireDependants();
                }
            }

            return updatedEmployeeHistories;
        }

        /// <summary>
        /// Builds an unsaved history from the entry and attaches its related entities. Each one is
        /// taken from its cache by the entry's primary-key expression, or created and cached when
        /// absent. When validateUniqueDependencies is true, finding an existing account rejects the
        /// employee by returning null.
        /// </summary>
        private EmployeeHistory CreateEmployeeHistoryWithStaticData(IDSync_Master cudbEntry, bool validateUniqueDependencies)
        {
            EmployeeHistory employeeHistory = EmployeeHistory.Create(cudbEntry);
            
            // The predicate is compiled on every call, and the first cached match wins.
            Account account = CachedAccounts.Where(Account.GetPrimaryKeyExpression(cudbEntry).Compile()).FirstOrDefault();
            if (account == null)
            {
                account = Account.Create(cudbEntry);
                if (account != null)
                    CachedAccounts.Add(account);
            }
            else if (validateUniqueDependencies)
            {
                // An account created for an earlier entry in the same run also triggers this,
                // because it was added to the cache.
                LoggerAdapter.Error($"Account '{account.AccountName}' is already in use. Employee '{employeeHistory.EmployeeHrId}' was being created to use it. This employee is being rolled back!");
                return null;
            }
            // The link entity is created whether the account came from the cache or was just made.
            // It is cached before the caller decides whether to keep the history.
            EmployeeAccount employeeAccount = EmployeeAccount.Create(account, employeeHistory);
            if (employeeAccount != null)
                CachedEmployeeAccounts.Add(employeeAccount);

            // The remaining dependencies follow the same lookup-or-create pattern without any
            // uniqueness check.
            CostCenter costCenter = CachedCostCenters.Where(CostCenter.GetPrimaryKeyExpression(cudbEntry).Compile()).FirstOrDefault();
            if (costCenter == null)
            {
                costCenter = CostCenter.Create(cudbEntry);
                if (costCenter != null)
                    CachedCostCenters.Add(costCenter);
            }

            Department department = CachedDepartments.Where(Department.GetPrimaryKeyExpression(cudbEntry).Compile()).FirstOrDefault();
            if (department == null)
            {
                department = Department.Create(cudbEntry);
                if (department != null)
                    CachedDepartments.Add(department);
            }

            EmployeeClass employeeClass = CachedEmployeeClasses.Where(EmployeeClass.GetPrimaryKeyExpression(cudbEntry).Compile()).FirstOrDefault();
            if (employeeClass == null)
            {
                employeeClass = EmployeeClass.Create(cudbEntry);
                if (employeeClass != null)
                    CachedEmployeeClasses.Add(employeeClass);
            }

            JobType jobType = CachedJobTypes.Where(JobType.GetPrimaryKeyExpression(cudbEntry).Compile()).FirstOrDefault();
            if (jobType == null)
            {
                jobType = JobType.Create(cudbEntry);
                if (jobType != null)
                    CachedJobTypes.Add(jobType);
            }

            Location location = CachedLocations.Where(Location.GetPrimaryKeyExpression(cudbEntry).Compile()).FirstOrDefault();
            if (location == null)
            {
                location = Location.Create(cudbEntry);
                if (location != null)
                    CachedLocations.Add(location);
            }

            // WireDependants receives whatever was resolved, including null for any dependency
            // whose Create returned null.
            employeeHistory.WireDependants(costCenter, department, employeeClass, jobType, location, employeeAccount);

            return employeeHistory;
        }

        #endregion

        /// <summary>
        /// The only way to construct the service from outside; the repository and the unit of work
        /// are both built from one shared DravotraDatabaseFactory instance.
        /// </summary>
        public static EmployeeHistoryService Create()
        {
            var dravotraDatabaseFactory = new DravotraDatabaseFactory();
            return new EmployeeHistoryService(
                new EmployeeHistoryRepository(dravotraDatabaseFactory),
                new UnitOfWork(dravotraDatabaseFactory)
            );
        }
    }
}
