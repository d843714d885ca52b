/*
 * Turns an employee history record into its DTO by copying each scalar column one for one, the
 * foreign key ids included, into a new object that keeps no link back to the entity.
 */
namespace Zentavio.Ba.Bpm.Model.Entities
{
    using Zentavio.Ba.Bpm.Dto.Entities;

    public partial class EmployeeHistory
    {
        /// <summary>
        /// The record's own fields and foreign keys; the related rows stay unset.
        /// </summary>
        public EmployeeHistoryDto ToDto()
        {
            // Navigation properties such as CostCenter or EmployeeAccounts are not read, so
            // callers get only the ids and must look up related rows through them.
            return new EmployeeHistoryDto
            {
                Id = Id,
                EmployeeHrId = EmployeeHrId,
                FirstName = FirstName,
                LastName = LastName,
                PreferredFirstName = PreferredFirstName,
                DepartmentId = DepartmentId,
                JobTypeId = JobTypeId,
                ManagerEmployeeHrId = ManagerEmployeeHrId,
                EmployeeClassId = EmployeeClassId,
                ExtensionNumber = ExtensionNumber,
                MobileNumber = MobileNumber,
                BusinessPhoneNumber = BusinessPhoneNumber,
                LocationId = LocationId,
                CompanyName = CompanyName,
                MasterDataSystemName = MasterDataSystemName,
                CostCenterId = CostCenterId,
                FullName = FullName,
                FullNameCanonical = FullNameCanonical,
                CreatedDatetime = CreatedDatetime,
                UpdatedDatetime = UpdatedDatetime,
                Active = Active
            };
        }
    }
}
