/*
 * Repository for EmployeeHistory entities that also reads related reference data: accounts, cost
 * centers, departments, employee accounts, employee classes, job types and locations. Each lookup
 * takes a LINQ predicate on its own entity type and returns the matching rows.
 */
namespace Zentavio.Ba.Bpm.Data.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    using Zentavio.Ba.Bpm.Data.Infrastructure;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Entities;

    public interface IEmployeeHistoryRepository
        : IRepository<EmployeeHistory, EmployeeHistoryDto>
    {
        IEnumerable<Account> GetAccounts(Expression<Func<Account, bool>> where);

        IEnumerable<CostCenter> GetCostCenters(
            Expression<Func<CostCenter, bool>> where);

        IEnumerable<Department> GetDepartments(
            Expression<Func<Department, bool>> where);

        IEnumerable<EmployeeAccount> GetEmployeeAccounts(
            Expression<Func<EmployeeAccount, bool>> where);

        IEnumerable<EmployeeClass> GetEmployeeClasses(
            Expression<Func<EmployeeClass, bool>> where);

        IEnumerable<JobType> GetJobTypes(Expression<Func<JobType, bool>> where);

        IEnumerable<Location> GetLocations(Expression<Func<Location, bool>> where);
    }
}
