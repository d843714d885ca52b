/*
 * Tells Entity Framework that CostCenter rows live in the CostCenter table and are identified by
 * Id.
 */
using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Cost centres.
    /// </summary>
    public class CostCenterMap : EntityTypeConfiguration<CostCenter>
    {
        public CostCenterMap()
        {
            HasKey(t => t.Id);

            ToTable("CostCenter");
        }
    }
}
