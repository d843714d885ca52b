/*
 * Declares looking up a ZentavioUser by user id or employee id, and finding a user's line manager,
 * each with a NoTA variant, plus adding a user from a ZentavioUserFullDto.
 */
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;

namespace Zentavio.Ba.Bpm.DataService
{
    public interface IZentavioUserService
    {
        ZentavioUser GetUser(string userId);
        ZentavioUser GetUserNoTA(string userId);
        ZentavioUser GetUserByEmployeeId(string employeeId);
        ZentavioUser GetUserNoTAByEmployeeId(string employeeId);

        ZentavioUser GetLineManager(string userId);
        ZentavioUser GetLineManagerNoTA(string userId);
        void Add(ZentavioUserFullDto user);
    }
}
