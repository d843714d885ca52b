using System;
using System.Linq;
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Shared.Configuration;
using Zentavio.Ba.Bpm.Shared;

namespace Zentavio.Ba.Bpm.Data.Repositories
{
    public class ZentavioUserRepository : RepositoryBase<ZentavioUser, ZentavioUserDto>, IZentavioUserRepository
    {
        public ZentavioUserRepository(IDatabaseFactory<DravotraContext> databaseFactory) : base(databaseFactory)
        {
        }

        /// <summary>
        /// Gets a user by his user id
        /// </summary>
        /// <param name="userId">UserId</param>
        /// <param name="getResourceId">Callback that gets the ResourceId by User Id</param>
        /// <returns>Valid user</returns>
        public ZentavioUser GetUser(String userId, Func<String, String> getResourceId)
        {
            // The user is looked up first, then enriched. A missing user yields null.
            var zentavioUser = GetUser(userId);
            return EnrichZentavioUser(zentavioUser, getResourceId);
        }

        /// <summary>
        /// Gets a user by his user id
        /// </summary>
        /// <param name="userId">UserId</param>
        /// <returns>Valid user</returns>
        private ZentavioUser GetUser(String userId)
        {
            // The stored UserId has no domain, so the domain prefix is stripped before the
            // compare. Matching ignores case.
            var userName = userId.StripDomain(); 
            return DataContext.ZentavioUserSet.Where(employee => employee.UserId.ToUpper() == userName.ToUpper()).FirstOrDefault();
        }

        /// <summary>
        /// Gets a user by his employee id
        /// </summary>
        /// <param name="employeeId">Employee id</param>
        /// <param name="getResourceId">Callback that gets the ResourceId by User Id</param>
        /// <returns>Valid user</returns>
        public ZentavioUser GetUserByEmployeeId(String employeeId, Func<String, String> getResourceId)
        {
            var zentavioUser = GetUserByEmployeeId(employeeId);
            return EnrichZentavioUser(zentavioUser, getResourceId);
        }

        /// <summary>
        /// Gets a user by his employee id
        /// </summary>
        /// <param name="employeeId">Employee id</param>
        /// <returns>Valid user</returns>
        private ZentavioUser GetUserByEmployeeId(String employeeId)
        {
            return DataContext.ZentavioUserSet.Where(employees => employees.EmployeeId.ToUpper() == employeeId.ToUpper()).FirstOrDefault();
        }

        /// <summary>
        /// Gets the line manager of the employee
        /// </summary>
        /// <param name="userId">employee userId</param>
        /// <param name="getResourceId">Callback that gets the ResourceId by User Id</param>
        /// <returns>Line manager object</returns>
        public ZentavioUser GetLineManager(String userId, Func<String, String> getResourceId)
        {
            var zentavioUser = GetLineManager(userId);
            return EnrichZentavioUser(zentavioUser, getResourceId);
        }

        /// <summary>
        /// Gets the line manager of the employee
        /// </summary>
        /// <param name="userId">employee userId</param>
        /// <returns>Line manager</returns>
        private ZentavioUser GetLineManager(String userId)
        {
            var userName = userId.StripDomain();
            
            // This self-join pairs the employee's ManagerId with the manager's EmployeeId. It
            // returns null when the user or the manager row is missing.
            return (from employees in DataContext.ZentavioUserSet
                    join lineManagers in DataContext.ZentavioUserSet on employees.ManagerId equals lineManagers.EmployeeId
                    where employees.UserId.ToUpper() == userName.ToUpper()
                    select lineManagers).FirstOrDefault();
        }

        /// <summary>
        /// Enriches the bisuser details
        /// </summary>
        /// <param name="zentavioUser">Dravotra user entity</param>
        /// <param name="getResourceId">Callback that gets the ResourceId by User Id</param>
        /// <returns></returns>
        private ZentavioUser EnrichZentavioUser(ZentavioUser zentavioUser, Func<String, String> getResourceId)
        {
            if (zentavioUser == null)
                return null;

            // The domain prefix is added once to the tracked entity itself. If the context is committed
            // later, the prefixed value is saved with it.
            var domainPrefix = Configuration.Instance.UserwsDomain + "\\";
            if (zentavioUser.UserId == null || !zentavioUser.UserId.StartsWith(domainPrefix, StringComparison.CurrentCultureIgnoreCase))
                zentavioUser.UserId = domainPrefix + zentavioUser.UserId;
            // When no callback is passed, ResourceId is left as stored. When a callback returns
            // null, the whole user is rejected with null.
            if (getResourceId != null)
            {
                var resourceId = getResourceId(zentavioUser.UserId);
                if (resourceId == null)
                    return null;

                zentavioUser.ResourceId = resourceId;
            }

            // The line-manager check runs against the database on every enrichment. It counts
            // users whose ManagerId equals this EmployeeId.
            zentavioUser.SetIsLineManager(IsLineManager(zentavioUser));

            // Employee class code is used to determine the role of the system user
            // 1 is Finacle user
            // 2 is other users
            int employeeClassCode;
            // Only a value that parses to 1 counts as code 1. Any other value becomes "2",
            // including null, text, and codes such as " 1x" or 3.
            var isEmployeeClassCodeFinacle = Int32.TryParse(zentavioUser.EmployeeClass, out employeeClassCode) && employeeClassCode == 1;
            zentavioUser.EmployeeClass = isEmployeeClassCodeFinacle ? "1" : "2";

            return zentavioUser;
        }

        /// <summary>
        /// Checks whether a Dravotra user is a line manager 
        /// i.e. they have at least one subordinate reporting to them
        /// </summary>
        /// <param name="zentavioUser"></param>
        /// <returns></returns>
        private bool IsLineManager(ZentavioUser zentavioUser)
        {
            // The check needs at least one subordinate. A user with a null EmployeeId is matched
            // by the rows whose ManagerId is also null.
            var result = DataContext.ZentavioUserSet.Where(employees => employees.ManagerId == zentavioUser.EmployeeId).Count();
            return result > 0;
        }
    }
}
