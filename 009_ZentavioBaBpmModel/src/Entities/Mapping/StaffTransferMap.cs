using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Staff transfers keyed by their TotalAgility job id; NewPositionID and OldPositionID point at
    /// StaffTransferPosition.
    /// </summary>
    public class StaffTransferMap : EntityTypeConfiguration<StaffTransfer>
    {
        public StaffTransferMap()
        {
            HasKey(t => t.TaJobId);

            HasOptional(t => t.StaffTransferPositionNew).WithMany(p => p.StaffTransfers).HasForeignKey(t => t.NewPositionID);
            HasOptional(t => t.StaffTransferPositionOld).WithMany(p => p.StaffTransfers1).HasForeignKey(t => t.OldPositionID);

            ToTable("StaffTransfer");
        }
    }
}
