/*
 * Declares a WCF service contract that adds a user to, or removes one from, a named group.
 */
using System.ServiceModel;

namespace Zentavio.Ba.Bpm.Contract
{
    [ServiceContract]
    public interface IActiveDirectoryManager
    {
        [OperationContract]
        void AddUserToGroup(string userName, string groupName);

        [OperationContract]
        void RemoveUserFromGroup(string userName, string groupName);
    }
}
