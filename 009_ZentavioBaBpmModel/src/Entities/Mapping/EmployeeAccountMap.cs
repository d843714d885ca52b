/*
 * Maps the EmployeeAccount link table for Entity Framework, keyed by Id, with both of its foreign
 * keys required.
 */
using System.Data.Entity.ModelConfiguration;

namespace Zentavio.Ba.Bpm.Model.Entities.Mapping
{
    /// <summary>
    /// Links of employee history records (EmployeeId) to accounts (AccountId).
    /// </summary>
    public class EmployeeAccountMap : EntityTypeConfiguration<EmployeeAccount>
    {
        public EmployeeAccountMap()
        {
            HasKey(t => t.Id);

            // Naming the inverse collection pairs this key with Account.EmployeeAccounts, the list
            // that EmployeeAccount.Create adds to, as one relationship.
            HasRequired(t => t.Account).WithMany(a => a.EmployeeAccounts).HasForeignKey(t => t.AccountId);
            HasRequired(t => t.EmployeeHistory).WithMany(h => h.EmployeeAccounts).HasForeignKey(t => t.EmployeeId);

            ToTable("EmployeeAccount");
        }
    }
}
