/*
 * Tells Entity Framework that Department rows live in the Department table, with Id as the primary
 * key.
 */
using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Departments.
    /// </summary>
    public class DepartmentMap : EntityTypeConfiguration<Department>
    {
        public DepartmentMap()
        {
            HasKey(t => t.Id);

            ToTable("Department");
        }
    }
}
