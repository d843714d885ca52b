/*
 * Reads user records from the remote IUserManager service by user id or employee id, finds a
 * user's line manager and searches by name. Every method is a one-line pass-through to
 * ProxyBase.Proxy on the "UserManager" endpoint.
 */
using System.Collections.Generic;
using Zentavio.Ba.Bpm.Contract;
using Zentavio.Ba.Bpm.Dto.Entities;

namespace Zentavio.Ba.Bpm.ClientProxy
{
    public class UserManagerProxy : ProxyBase<IUserManager>
    {
        protected override System.ServiceModel.ChannelFactory<IUserManager> CreateChannelFactory()
        {
            return new System.ServiceModel.ChannelFactory<IUserManager>("UserManager");
        }

        public ZentavioUserDto GetUser(string userId)
        {
            // No check is made here on userId or on the result; both go through as given.
            return Proxy(s => s.GetUser(userId));
        }

        public ZentavioUserDto GetUserNoTA(string userId)
        {
            return Proxy(s => s.GetUserNoTA(userId));
        }

        public ZentavioUserDto GetUserByEmployeeId(string employeeId)
        {
            return Proxy(s => s.GetUserByEmployeeId(employeeId));
        }

        public ZentavioUserDto GetUserNoTAByEmployeeId(string employeeId)
        {
            return Proxy(s => s.GetUserNoTAByEmployeeId(employeeId));
        }


        public ZentavioUserDto GetLineManager(string userId)
        {
            return Proxy(s => s.GetLineManager(userId));
        }

        public ZentavioUserDto GetLineManagerNoTA(string userId)
        {
            return Proxy(s => s.GetLineManagerNoTA(userId));
        }

        public IEnumerable<ZentavioUserDto> Search(string name)
        {
            return Proxy(s => s.Search(name));
        }
    }
}
