/*
 * Models an account that is built from a synchronisation master entry and matched back to stored
 * accounts by login and e-mail. Create turns an entry into a new active Account, or returns null
 * when either field is blank. GetPrimaryKeyExpression builds the filter that finds the stored
 * account for the same entry, and an Account built by Create for an entry satisfies that entry's
 * filter. Equality and hashing compare Id, name, e-mail and Active only, so timestamps and
 * EmployeeAccounts never affect them. AllOtherUsagesAreInactive walks EmployeeAccounts to see
 * whether any other active employee history still uses the account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Edmx;

namespace Zentavio.Ba.Bpm.Model.Entities
{
    public class Account : ISerializableEntity<AccountDto>, IEquatable<Account>, IUnWireable
    {
        public Account()
        {
            // Starting with an empty list lets AllOtherUsagesAreInactive enumerate a new account
            // without a null check; it then returns true.
            EmployeeAccounts = new List<EmployeeAccount>();
        }

        public event UnWiringEventHandler UnWiring;

        public void OnUnWiring(EventArgs e)
        {
            if (UnWiring != null) UnWiring.Invoke(this, e);
        }

        public int Id { get; set; }

        public string AccountName { get; set; }

        public string EmailAddress { get; set; }

        public DateTime CreatedDatetime { get; set; }

        public DateTime UpdatedDatetime { get; set; }

        public bool Active { get; set; }

        #region Navegation Properties

        public virtual ICollection<EmployeeAccount> EmployeeAccounts { get; set; }

        #endregion

        #region ISerializableEntity<AccountDto> Members

        public AccountDto ToDto()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Equality Members

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime types must match, so an instance of a derived type never equals a base
            // Account holding the same values.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Account) obj);
        }

        public bool Equals(Account other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            return Id.Equals(other.Id)
                && string.Equals(AccountName, other.AccountName)
                && string.Equals(EmailAddress, other.EmailAddress)
                && Active.Equals(other.Active);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-xor wrap on overflow instead of throwing. The hashed
            // fields are the ones Equals compares, so equal accounts get equal hashes, and a null
            // string contributes 0.
            unchecked
            {
                var hashCode = Id.GetHashCode();
                hashCode = (hashCode * 397) ^ (AccountName != null ? AccountName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EmailAddress != null ? EmailAddress.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Active.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Account left, Account right)
        {
            // The static object.Equals returns true for two nulls and false when only one side is
            // null. Otherwise it calls Equals(object) on left.
            return Equals(left, right);
        }

        public static bool operator !=(Account left, Account right)
        {
            return !Equals(left, right);
        }

        #endregion

        #region Static Members

        public static Account Create(IDSync_Master cudbEntry)
        {
            // Both fields are required. A null or whitespace login or e-mail yields null instead
            // of an Account, so callers must check the result.
            if (string.IsNullOrWhiteSpace(cudbEntry.AD_login) || string.IsNullOrWhiteSpace(cudbEntry.E_mail_address)) return null;

            // The clock is read once so CreatedDatetime and UpdatedDatetime get the identical
            // local time.
            var now = DateTime.Now;

            return new Account
                   {
                       AccountName = cudbEntry.AD_login.Trim(),
                       Active = true,
                       CreatedDatetime = now,
                       EmailAddress = cudbEntry.E_mail_address.Trim(),
                       UpdatedDatetime = now
                   };
        }

        public static Expression<Func<Account, bool>> GetPrimaryKeyExpression(IDSync_Master cudbEntry)
        {
            // cudbEntry is captured, so its fields are read whenever the expression is evaluated.
            // The blank checks come first, so with short-circuit evaluation Trim is only reached
            // for non-blank values. Only active accounts match.
            return account => !string.IsNullOrWhiteSpace(cudbEntry.AD_login) && 
                              !string.IsNullOrWhiteSpace(cudbEntry.E_mail_address) && 
                              account.AccountName == cudbEntry.AD_login.Trim() && 
                              account.EmailAddress == cudbEntry.E_mail_address.Trim() && 
                              account.Active == true;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Determines, if another active usages exist apart from the specified one.
        /// </summary>
        /// <param name="currentEmployeeHistoryId">Id of the EmployeeHistory</param>
        public bool AllOtherUsagesAreInactive(int currentEmployeeHistoryId)
        {
            // The result starts as true, so an account with no linked histories, or only null
            // ones, counts as unused elsewhere. Example: with histories 5 and 7 both active and
            // current 5, the result is false; if 7 is inactive, the result is true.
            bool isUsedInInactiveHistory = true;
            
            foreach (var employeeAccount in EmployeeAccounts.Where(employeeAccount => employeeAccount.EmployeeHistory != null))
            {
                if (employeeAccount.EmployeeHistory.Id != currentEmployeeHistoryId && employeeAccount.EmployeeHistory.Active)
                    isUsedInInactiveHistory = false;
            }

            return isUsedInInactiveHistory;
        }

        #endregion
    }
}
