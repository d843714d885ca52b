/*
 * Maps StaffTransferPosition onto its table keyed by Id; both links to StaffTransfer are
 * configured in StaffTransferMap.
 */
using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Positions of staff transfers.
    /// </summary>
    public class StaffTransferPositionMap : EntityTypeConfiguration<StaffTransferPosition>
    {
        public StaffTransferPositionMap()
        {
            HasKey(t => t.Id);

            ToTable("StaffTransferPosition");
        }
    }
}
