using Zentavio.Ba.Bpm.Model.Entities;
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.DataService
{
    public interface IEmployeeHistoryService
    {
        // Queries

        IEnumerable<EmployeeHistory> GetAll();
        /// <summary>
        /// Returns only the entries counted as active, a subset of GetAll.
        /// </summary>
        IEnumerable<EmployeeHistory> GetActiveEntries();

        // Create

        /// <summary>
        /// Creates a new <see cref="EmployeeHistory"/> record.
        /// </summary>
        /// <param name="employeeHistory">The history entry to be created.</param>
        /// <returns>The created history entry.</returns>
        EmployeeHistory AddEmployeeHistory(EmployeeHistory employeeHistory);

        /// <summary>
        /// Creates multiple <see cref="EmployeeHistory"/> records.
        /// </summary>
        /// <param name="employeeHistories">The history entries to be created.</param>
        /// <returns>The created history entries.</returns>
        IEnumerable<EmployeeHistory> AddEmployeeHistories(IEnumerable<EmployeeHistory> employeeHistories);

        // Update

        /// <summary>
        /// Updates a <see cref="EmployeeHistory"/> record.
        /// </summary>
        /// <param name="employeeHistory">The history entry to be updated and create a new entry.</param>
        void UpdateEmployeeHistory(EmployeeHistory employeeHistory);

        /// <summary>
        /// Takes two separate lists, existing entries to change and new entries to add, so a single
        /// call can update the old records and add the new ones together.
        /// </summary>
        void UpdateAndCreateEmployeeHistories(IEnumerable<EmployeeHistory> oldEmployeeHistories, IEnumerable<EmployeeHistory> newEmployeeHistories);

        /// <summary>
        /// Updates multiple <see cref="EmployeeHistory"/> records.
        /// </summary>
        /// <param name="employeeHistories">The history entries to be updated.</param>
        void UpdateEmployeeHistories(IEnumerable<EmployeeHistory> employeeHistories);
    }
}
