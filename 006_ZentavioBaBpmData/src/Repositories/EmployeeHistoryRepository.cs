/*
 * Provides filtered reads over the employee-request lookup sets of DravotraContext: accounts, cost
 * centers, departments, employee accounts, employee classes, job types and locations. Each method
 * passes the caller's predicate as an expression tree, so Entity Framework translates it into the
 * SQL query, and ToList runs that query at once and returns a loaded list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.Data.Repositories
{
    public class EmployeeHistoryRepository : RepositoryBase<EmployeeHistory, EmployeeHistoryDto>, IEmployeeHistoryRepository
    {
        public EmployeeHistoryRepository(IDatabaseFactory<DravotraContext> databaseFactory) : base(databaseFactory)
        {
        }

        public IEnumerable<Account> GetAccounts(Expression<System.Func<Account, bool>> where)
        {
            // A predicate that Entity Framework cannot translate to SQL fails here when ToList
            // runs; a null predicate throws ArgumentNullException from Queryable.Where, and no
            // match gives an empty list.
            return DataContext.AccountSet.Where(where).ToList();
        }

        public IEnumerable<CostCenter> GetCostCenters(Expression<System.Func<CostCenter, bool>> where)
        {
            return DataContext.CostCenterSet.Where(where).ToList();
        }

        public IEnumerable<Department> GetDepartments(Expression<System.Func<Department, bool>> where)
        {
            return DataContext.DepartmentSet.Where(where).ToList();
        }

        public IEnumerable<EmployeeAccount> GetEmployeeAccounts(Expression<System.Func<EmployeeAccount, bool>> where)
        {
            return DataContext.EmployeeAccountSet.Where(where).ToList();
        }

        public IEnumerable<EmployeeClass> GetEmployeeClasses(Expression<System.Func<EmployeeClass, bool>> where)
        {
            return DataContext.EmployeeClassSet.Where(where).ToList();
        }

        public IEnumerable<JobType> GetJobTypes(Expression<System.Func<JobType, bool>> where)
        {
            return DataContext.JobTypeSet.Where(where).ToList();
        }

        public IEnumerable<Location> GetLocations(Expression<System.Func<Location, bool>> where)
        {
            return DataContext.LocationSet.Where(where).ToList();
        }
    }
}
