/*
 * Serves ItAdditionalTask records through a repository and a unit of work, both built by Create
 * over one DravotraDatabaseFactory. Add and update write through the repository and then call
 * Save, which commits the unit of work straight away. The three lookups pass straight to the
 * repository and do not commit.
 */
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Data.Repositories;
using Zentavio.Ba.Bpm.Model.Entities;
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.DataService
{
    public class ItAdditionalTaskService : IItAdditionalTaskService
    {
        #region Constructors

        /// <summary>
        /// Private, so callers get instances from Create, which supplies both dependencies.
        /// </summary>
        private ItAdditionalTaskService(IItAdditionalTaskRepository itAdditionalTaskRepository, IUnitOfWork unitOfWork)
        {
            ItAdditionalTaskRepository = itAdditionalTaskRepository;
            UnitOfWork = unitOfWork;
        }

        private IItAdditionalTaskRepository ItAdditionalTaskRepository { get; set; }

        private IUnitOfWork UnitOfWork { get; set; }

        #endregion

        public ItAdditionalTask AddItAdditionalTask(ItAdditionalTask itAdditionalTask)
        {
            // A null task is neither added nor committed, and the caller gets null back instead of
            // an exception.
            if (itAdditionalTask == null)
                return null;

            ItAdditionalTaskRepository.Add(itAdditionalTask);

            Save();

            return itAdditionalTask;
        }

        public void UpdateItAdditionalTask(ItAdditionalTask itAdditionalTask)
        {
            ItAdditionalTaskRepository.Update(itAdditionalTask);

            Save();
        }

        public ItAdditionalTask GetByTaJobId(string taJobId)
        {
            var result = ItAdditionalTaskRepository.GetByTaJobId(taJobId);
            return (result);
        }

        public ItAdditionalTask GetByTaskId(int taskId)
        {
            // The numeric task id is the key passed to the repository's GetById.
            var result = ItAdditionalTaskRepository.GetById(taskId);
            return (result);
        }

        public IList<ItAdditionalTask> GetItAdditionalTasks(string parentJobId)
        {
            return ItAdditionalTaskRepository.GetByParentId(parentJobId);

        }

        /// <summary>
        /// Both write methods end here, so each add or update is committed on its own.
        /// </summary>
        protected void Save()
        {
            UnitOfWork.Commit();
        }

        public static ItAdditionalTaskService Create()
        {
            // Each Create call builds a new factory and passes that one instance to both the
            // repository and the unit of work.
            var dbFactory = new DravotraDatabaseFactory();

            var itAdditionalTaskRepository = new ItAdditionalTaskRepository(dbFactory);

            var unitOfWork = new UnitOfWork(dbFactory);

            return new ItAdditionalTaskService(itAdditionalTaskRepository, unitOfWork);
        }
    }
}
