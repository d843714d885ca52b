/*
 * Maps EmployeeHistory for Entity Framework: its Id key, its table, and five optional many-to-one
 * links to reference tables.
 */
using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Employee history records and their optional reference rows.
    /// </summary>
    public class EmployeeHistoryMap : EntityTypeConfiguration<EmployeeHistory>
    {
        public EmployeeHistoryMap()
        {
            HasKey(t => t.Id);

            // Optional, so a history row may have none of these set; each id property serves as
            // the foreign key, and each inverse collection lists the histories that point at that
            // row.
            HasOptional(t => t.CostCenter).WithMany(c => c.EmployeeHistories).HasForeignKey(t => t.CostCenterId);
            HasOptional(t => t.Department).WithMany(d => d.EmployeeHistories).HasForeignKey(t => t.DepartmentId);
            HasOptional(t => t.EmployeeClass).WithMany(c => c.EmployeeHistories).HasForeignKey(t => t.EmployeeClassId);
            HasOptional(t => t.JobType).WithMany(j => j.EmployeeHistories).HasForeignKey(t => t.JobTypeId);
            HasOptional(t => t.Location).WithMany(l => l.EmployeeHistories).HasForeignKey(t => t.LocationId);

            ToTable("EmployeeHistory");
        }
    }
}
