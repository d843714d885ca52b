namespace Zentavio.Ba.Bpm.Model.Entities
{
    using System;

    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;

    /// <summary>
    /// Link between an employee history record and an account.
    /// </summary>
    public class EmployeeAccount : ISerializableEntity<EmployeeAccountDto>, IUnWireable
    {
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public int AccountId { get; set; }

        public DateTime CreatedDatetime { get; set; }

        public DateTime UpdatedDatetime { get; set; }

        public virtual Account Account { get; set; }

        public virtual EmployeeHistory EmployeeHistory { get; set; }

        public event UnWiringEventHandler UnWiring;

        public void OnUnWiring(EventArgs e)
        {
            if (UnWiring != null)
                UnWiring(this, e);
        }

        /// <summary>
        /// Links the account to the employee history; no account gives no link. The link joins the
        /// account's usages at once and leaves them when the history unwires, so an unwired history
        /// leaves none behind; the history takes it when its dependants are wired.
        /// </summary>
        public static EmployeeAccount Create(Account account, EmployeeHistory employeeHistory)
        {
            if (account == null || employeeHistory == null)
                return null;

            var now = DateTime.Now;
            var employeeAccount = new EmployeeAccount
            {
                Account = account,
                AccountId = account.Id,
                EmployeeHistory = employeeHistory,
                EmployeeId = employeeHistory.Id,
                CreatedDatetime = now,
                UpdatedDatetime = now
            };
            account.EmployeeAccounts.Add(employeeAccount);
            employeeHistory.UnWiring += (sender, e) => account.EmployeeAccounts.Remove(employeeAccount);
            return employeeAccount;
        }

        public EmployeeAccountDto ToDto()
        {
            return new EmployeeAccountDto
            {
                Id = Id,
                EmployeeId = EmployeeId,
                AccountId = AccountId,
                CreatedDatetime = CreatedDatetime,
                UpdatedDatetime = UpdatedDatetime
            };
        }
    }
}
