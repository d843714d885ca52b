namespace Zentavio.Ba.Bpm.Data.Repositories
{
    using Zentavio.Ba.Bpm.Data.Infrastructure;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Entities;

    /// <summary>
    /// Staff transfers, keyed by their TotalAgility job id.
    /// </summary>
    public interface IStaffTransferRepository : IRepository<StaffTransfer, StaffTransferDto>
    {
    }
}
