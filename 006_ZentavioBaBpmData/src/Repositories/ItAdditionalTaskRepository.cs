using System.Collections.Generic;
using System.Linq;
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.Data.Repositories
{
    public class ItAdditionalTaskRepository : RepositoryBase<ItAdditionalTask, ItAdditionalTaskDto>, IItAdditionalTaskRepository
    {
        /// <summary>
        /// Gets the ItAdditionalTaskRepository
        /// </summary>
        /// <param name="databaseFactory">database factory</param>
        public ItAdditionalTaskRepository(IDatabaseFactory<DravotraContext> databaseFactory) : base(databaseFactory)
        {
        }

        /// <summary>
        /// Gets an additional task by its job id
        /// </summary>
        /// <param name="taJobId">task job id</param>
        /// <returns>Additional task</returns>
        public ItAdditionalTask GetByTaJobId(string taJobId)
        {
            // Single throws when no task or more than one task has this job id. Callers must be
            // sure exactly one task exists.
            return DataContext.ItAdditionalTaskSet.Single(task => task.AdditionalTaskJobId == taJobId);
        }

        /// <summary>
        /// Gets all additional tasks
        /// </summary>
        /// <param name="parentJobId">parentJobId</param>
        /// <returns>additional tasks by parentJobId</returns>
        public IList<ItAdditionalTask> GetByParentId(string parentJobId)
        {
            // The tasks are sorted by Id, so they come back in the order they were created. A
            // parent with no tasks gives an empty list.
            return DataContext.ItAdditionalTaskSet
                .Where(t => t.ParentJobId == parentJobId)
                .OrderBy(t => t.Id)
                .ToList();
        }
    }
}
