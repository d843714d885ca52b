/*
 * Names the kinds of resource identifier; values are explicit and skip 2.
 */
namespace Zentavio.Ba.Bpm.Dto.Requests
{
    public enum ResourceType
    {
        Username = 0,
        
        EmployeeId = 1,
        
        Group = 3,
    }
}
