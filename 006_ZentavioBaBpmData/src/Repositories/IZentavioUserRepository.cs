namespace Zentavio.Ba.Bpm.Data.Repositories
{
    using System;

    using Zentavio.Ba.Bpm.Data.Infrastructure;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Entities;

    /// <summary>
    /// Repository for ZentavioUser entities with lookups by user id, by employee id and for a
    /// user's line manager.
    /// </summary>
    public interface IZentavioUserRepository : IRepository<ZentavioUser, ZentavioUserDto>
    {
        /// <summary>
        /// The caller supplies getResourceId, a function that maps one string to another.
        /// </summary>
        ZentavioUser GetUser(string userId, Func<string, string> getResourceId);

        ZentavioUser GetUserByEmployeeId(string employeeId, Func<string, string> getResourceId);

        ZentavioUser GetLineManager(string userId, Func<string, string> getResourceId);
    }
}
