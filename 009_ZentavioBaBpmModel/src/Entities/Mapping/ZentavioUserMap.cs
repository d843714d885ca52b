using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Users of the ZENTAVIOCudb table, with the column names of 015's ZENTAVIOCudb; keyed by employee
    /// id. ResourceId and IsLineManager are filled at run time, not stored.
    /// </summary>
    public class ZentavioUserMap : EntityTypeConfiguration<ZentavioUser>
    {
        public ZentavioUserMap()
        {
            HasKey(t => t.EmployeeId);

            Property(t => t.EmployeeId).HasColumnName("EmplID");
            Property(t => t.UserId).HasColumnName("UserID");
            Property(t => t.LastName).IsRequired();
            Property(t => t.ManagerId).HasColumnName("ManagerID");
            Property(t => t.EmployeeClass).HasColumnName("EmplClass");
            Property(t => t.CompanyName).HasColumnName("Company");
            Property(t => t.EmailAddress).HasColumnName("Mail");
            Property(t => t.PhoneExtension).HasColumnName("Phone");
            Property(t => t.OfficeLocation).HasColumnName("Location");
            Property(t => t.FullName).HasColumnName("FullName");
            Property(t => t.FullNameCanon).HasColumnName("FullNameCanon");

            Ignore(t => t.ResourceId);
            Ignore(t => t.IsLineManager);

            ToTable("ZENTAVIOCudb");
        }
    }
}
