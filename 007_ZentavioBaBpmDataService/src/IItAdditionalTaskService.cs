/*
 * Declares lookups of ItAdditionalTask records by TA job id, numeric task id or parent job id,
 * plus adding and updating a single task.
 */
using Zentavio.Ba.Bpm.Model.Entities;
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.DataService
{
    public interface IItAdditionalTaskService
    {
        ItAdditionalTask GetByTaJobId(string taJobId);

        ItAdditionalTask GetByTaskId(int taskId);

        IList<ItAdditionalTask> GetItAdditionalTasks(string parentJobId);

        ItAdditionalTask AddItAdditionalTask(ItAdditionalTask itAdditionalTask);

        void UpdateItAdditionalTask(ItAdditionalTask itAdditionalTask);
    }
}
