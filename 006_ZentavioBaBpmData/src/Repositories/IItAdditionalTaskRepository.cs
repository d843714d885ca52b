namespace Zentavio.Ba.Bpm.Data.Repositories
{
    using System.Collections.Generic;

    using Zentavio.Ba.Bpm.Data.Infrastructure;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Entities;

    /// <summary>
    /// Repository for ItAdditionalTask entities with lookups by job id and by parent job id.
    /// </summary>
    public interface IItAdditionalTaskRepository : IRepository<ItAdditionalTask, ItAdditionalTaskDto>
    {
        ItAdditionalTask GetByTaJobId(string taJobId);

        /// <summary>
        /// A parent job id can match several tasks, so a list is returned.
        /// </summary>
        IList<ItAdditionalTask> GetByParentId(string parentJobId);
    }
}
