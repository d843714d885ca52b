/*
 * Maps JobType onto the JobType table keyed by Id, leaving every column name to convention.
 */
using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Job types.
    /// </summary>
    public class JobTypeMap : EntityTypeConfiguration<JobType>
    {
        public JobTypeMap()
        {
            HasKey(t => t.Id);

            ToTable("JobType");
        }
    }
}
