/*
 * Maps ItAdditionalTask onto ITAdditionalTasks for Entity Framework, renaming three columns and
 * making the case and parent job ids required.
 */
using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// IT additional tasks, with the column names of 015's ITAdditionalTasks.
    /// </summary>
    public class ItAdditionalTaskMap : EntityTypeConfiguration<ItAdditionalTask>
    {
        public ItAdditionalTaskMap()
        {
            HasKey(t => t.Id);

            Property(t => t.Id).HasColumnName("ID");
            Property(t => t.CaseJobId).HasColumnName("CaseJobID").IsRequired();
            // ParentJobId keeps its property name as column name; only its nullability is set
            // here.
            Property(t => t.ParentJobId).IsRequired();
            Property(t => t.AdditionalTaskJobId).HasColumnName("Additional_Task_JobId");

            ToTable("ITAdditionalTasks");
        }
    }
}
