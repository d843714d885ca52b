/*
 * Forwards changes to a user's group membership to the remote IActiveDirectoryManager service
 * through ProxyBase, which opens a fresh channel on a cached factory for each call.
 */
using Zentavio.Ba.Bpm.Contract;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Dto.EmailManager;
using Zentavio.Ba.Bpm.Dto.Entities.GuardView;
using System.Xml.Serialization;
using Zentavio.Ba.Bpm.Dto.Requests;
using Zentavio.Ba.Bpm.Shared;

namespace Zentavio.Ba.Bpm.ClientProxy
{
    public class ActiveDirectoryManagerProxy : ProxyBase<IActiveDirectoryManager>
    {
        protected override System.ServiceModel.ChannelFactory<IActiveDirectoryManager> CreateChannelFactory()
        {
            // The factory is built from the endpoint configuration named "ActiveDirectoryManager"
            // and, once created, is reused by every instance of this class.
            return new System.ServiceModel.ChannelFactory<IActiveDirectoryManager>("ActiveDirectoryManager");
        }

        public void AddUserToGroup(string userName, string groupName)
        {
            Proxy(s => s.AddUserToGroup(userName, groupName));
        }

        public void RemoveUserFromGroup(string userName, string groupName)
        {
            Proxy(s => s.RemoveUserFromGroup(userName, groupName));
        }
    }
}
