using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Accounts (login and e-mail address) of employees.
    /// </summary>
    public class AccountMap : EntityTypeConfiguration<Account>
    {
        public AccountMap()
        {
            HasKey(t => t.Id);

            ToTable("Account");
        }
    }
}
