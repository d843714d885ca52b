using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Request number counters, one row per request type, as 015's ZENTAVIORequestNumber.
    /// </summary>
    public class ZentavioRequestNumberMap : EntityTypeConfiguration<ZentavioRequestNumber>
    {
        public ZentavioRequestNumberMap()
        {
            HasKey(t => t.RequestType);

            ToTable("ZENTAVIORequestNumber");
        }
    }
}
