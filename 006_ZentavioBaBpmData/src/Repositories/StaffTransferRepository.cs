/*
 * Overrides the update for staff transfers so that the transfer and both its positions, new and
 * old, are attached and marked Modified, to be written together on the next save.
 */
using System.Data.Entity;
using Zentavio.Ba.Bpm.Data.Infrastructure;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.Data.Repositories
{
    public class StaffTransferRepository : RepositoryBase<StaffTransfer, StaffTransferDto>, IStaffTransferRepository
    {
        /// <summary>
        /// Gets the StaffTransferRepository
        /// </summary>
        /// <param name="databaseFactory">database factory</param>
        public StaffTransferRepository(IDatabaseFactory<DravotraContext> databaseFactory) : base(databaseFactory)
        {
        }

        /// <summary>
        /// Updates the staff transfer entity model
        /// </summary>
        /// <param name="entity">staff transfer entity bean</param>
        public override void Update(StaffTransfer entity)
        {
            // Attach adds the whole object graph as Unchanged, and setting the transfer's state to
            // Modified affects only the transfer itself.
            Dbset.Attach(entity);
            DataContext.Entry(entity).State = EntityState.Modified;
            if (entity != null)
            {
                DataContext.StaffTransferPositionSet.Attach(entity.StaffTransferPositionNew);
                DataContext.StaffTransferPositionSet.Attach(entity.StaffTransferPositionOld);
                // Each position needs its own Modified state, or its edits are ignored on save;
                // every one of its columns is then written.
                DataContext.Entry(entity.StaffTransferPositionNew).State = EntityState.Modified;
                DataContext.Entry(entity.StaffTransferPositionOld).State = EntityState.Modified;
            }
        }
    }
}
