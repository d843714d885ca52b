/*
 * Declares the WCF contract for user lookups by user id or employee id, for line managers, for a
 * name search and for adding a user. Each lookup comes in two forms.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Zentavio.Ba.Bpm.Dto.Entities;

namespace Zentavio.Ba.Bpm.Contract
{
    /// <summary>
    /// User lookups. The NoTA forms do not ask TotalAgility for the user's resource id.
    /// </summary>
    [ServiceContract]
    public interface IUserManager
    {
        [OperationContract]
        ZentavioUserDto GetUser(string userId);

        [OperationContract]
        ZentavioUserDto GetUserNoTA(string userId);

        [OperationContract]
        ZentavioUserDto GetUserByEmployeeId(string employeeId);

        [OperationContract]
        ZentavioUserDto GetUserNoTAByEmployeeId(string employeeId);

        [OperationContract]
        ZentavioUserDto GetLineManager(string userId);

        [OperationContract]
        ZentavioUserDto GetLineManagerNoTA(string userId);

        [OperationContract]
        IEnumerable<ZentavioUserDto> Search(string name);

        /// <summary>
        /// Takes the full DTO, not the ZentavioUserDto that the lookups return.
        /// </summary>
        [OperationContract]
        void Add(ZentavioUserFullDto dto);
    }
}
