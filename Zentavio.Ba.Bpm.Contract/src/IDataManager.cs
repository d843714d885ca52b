using System.Collections.Generic;
using System.ServiceModel;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;

namespace Zentavio.Ba.Bpm.Contract
{
    /// <summary>
    /// Platform data: request numbering, stored requests and TotalAgility groups.
    /// </summary>
    [ServiceContract]
    public interface IDataManager
    {
        /// <summary>
        /// Returns the next number of the given request type, e.g. "TR00042".
        /// </summary>
        [OperationContract]
        string GetNextRequestNumber(string requestType);

        [OperationContract]
        StaffTransferDto GetStaffTransferByTaJobId(string jobId);

        [OperationContract]
        ItAdditionalTaskDto GetItAdditionalTask(int taskId);

        [OperationContract]
        IList<ItAdditionalTaskDto> GetItAdditionalTasks(string parentJobId);

        /// <summary>
        /// Returns the child groups of a TotalAgility group.
        /// </summary>
        [OperationContract]
        List<UserGroupDto> GetChildGroups(string groupId);
    }
}
