/*
 * Declares fetching a StaffTransfer by its TA job id, and adding and updating one.
 */
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.DataService
{
    public interface IStaffTransferService
    {
        StaffTransfer GetByTaJobId(string taJobId);

        StaffTransfer AddStaffTransfer(StaffTransfer staffTransfer);

        void UpdateStaffTransfer(StaffTransfer staffTransfer);
    }
}
