/*
 * Tells Entity Framework that EmployeeClass rows are stored in the EmployeeClass table and keyed
 * by Id.
 */
using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Employee classes.
    /// </summary>
    public class EmployeeClassMap : EntityTypeConfiguration<EmployeeClass>
    {
        public EmployeeClassMap()
        {
            HasKey(t => t.Id);

            ToTable("EmployeeClass");
        }
    }
}
