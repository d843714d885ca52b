/*
 * Client for the remote IDataManager service. Each method wraps one service operation in a lambda
 * and hands it to ProxyBase.Proxy, which runs the lambda on a new channel and returns the
 * service's result unchanged.
 */
using System.Collections.Generic;
using Zentavio.Ba.Bpm.Contract;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;

namespace Zentavio.Ba.Bpm.ClientProxy
{
    public class DataManagerProxy : ProxyBase<IDataManager>
    {
        protected override System.ServiceModel.ChannelFactory<IDataManager> CreateChannelFactory()
        {
            return new System.ServiceModel.ChannelFactory<IDataManager>("DataManager");
        }

        public string GetNextRequestNumber(string requestType)
        {
            // If the call or the channel close throws, the exception reaches the caller and the
            // shared factory is dropped from the cache.
            return Proxy(s => s.GetNextRequestNumber(requestType));
        }

        public StaffTransferDto GetStaffTransferByTaJobId(string jobId)
        {
            return Proxy(s => s.GetStaffTransferByTaJobId(jobId));
        }

        public ItAdditionalTaskDto GetItAdditionalTask(int taskId)
        {
            return Proxy(s => s.GetItAdditionalTask(taskId));
        }

        public IList<ItAdditionalTaskDto> GetItAdditionalTasks(string parentJobId)
        {
            return Proxy(s => s.GetItAdditionalTasks(parentJobId));
        }

        public List<UserGroupDto> GetChildGroups(string groupId)
        {
            return Proxy(s => s.GetChildGroups(groupId));
        }
    }
}
