/*
 * Serves StaffTransfer records through a repository and a unit of work that Create builds over one
 * shared DravotraDatabaseFactory. Add and update each write through the repository and then commit
 * at once through Save, while the lookup reads without committing.
 */
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Data.Repositories;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.DataService
{
    public class StaffTransferService : IStaffTransferService
    {
        #region Constructors

        /// <summary>
        /// Private, so instances come from Create with both dependencies set.
        /// </summary>
        private StaffTransferService(IStaffTransferRepository staffTransferRepository, IUnitOfWork unitOfWork)
        {
            StaffTransferRepository = staffTransferRepository;
            UnitOfWork = unitOfWork;
        }

        private IStaffTransferRepository StaffTransferRepository { get; set; }

        private IUnitOfWork UnitOfWork { get; set; }

        #endregion

        public StaffTransfer AddStaffTransfer(StaffTransfer staffTransfer)
        {
            // A null transfer is neither added nor committed, and the caller gets null back.
            if (staffTransfer == null)
                return null;

            StaffTransferRepository.Add(staffTransfer);

            Save();

            return staffTransfer;
        }

        public void UpdateStaffTransfer(Model.Entities.StaffTransfer staffTransfer)
        {
            StaffTransferRepository.Update(staffTransfer);

            Save();
        }

        public StaffTransfer GetByTaJobId(string taJobId)
        {
            // The TA job id is the key passed to the repository's GetById.
            var result = StaffTransferRepository.GetById(taJobId);
            return (result);
        }

        protected void Save()
        {
            UnitOfWork.Commit();
        }

        public static StaffTransferService Create()
        {
            // Each Create call builds a new factory and passes it to both the repository and the
            // unit of work.
            var dbFactory = new DravotraDatabaseFactory();

            var staffTransferRepository = new StaffTransferRepository(dbFactory);

            var unitOfWork = new UnitOfWork(dbFactory);

            return new StaffTransferService(staffTransferRepository, unitOfWork);
        }
    }
}
