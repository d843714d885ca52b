using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Desk locations and their buildings.
    /// </summary>
    public class LocationMap : EntityTypeConfiguration<Location>
    {
        public LocationMap()
        {
            HasKey(t => t.Id);

            ToTable("Location");
        }
    }
}
