namespace ZENTAVIO.BPM.Dashboard.Model
{
    /// <summary>
    /// The BPM user DTO (Zentavio.Ba.Bpm.Dto) with the short form the dashboard builds users with.
    /// </summary>
    public class ZentavioUserDto : Zentavio.Ba.Bpm.Dto.Entities.ZentavioUserDto
    {
        public ZentavioUserDto() { }

        public ZentavioUserDto(string resourceId, string userId, string fullName, string emailAddress, string employeeId)
        {
            ResourceId = resourceId;
            UserId = userId;
            FullName = fullName;
            EmailAddress = emailAddress;
            EmployeeId = employeeId;
        }
    }

    /// <summary>
    /// The CIS answer for one account.
    /// </summary>
    public class ZentavioUserByAccountDto : Zentavio.Ba.Bpm.Dto.Entities.ZentavioUserDto
    {
    }
}
