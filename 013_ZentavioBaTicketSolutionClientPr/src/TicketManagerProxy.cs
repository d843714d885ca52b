using System.Collections.Generic;
using System.ServiceModel;
using Zentavio.Ba.TicketSolution.Contract;

namespace Zentavio.Ba.TicketSolution.ClientProxy
{
    /// <summary>
    /// Class that makes the service available to C#.NET clients.
    /// </summary>
    public class TicketManagerProxy
    {
        public TicketManagerProxy()
        {
        }

        /// <summary>
        /// Create an AdHoc ticket with the specified field values.
        /// </summary>
        public TicketCreationResponse CreateAdHocTicket(string creatingUserId, Dictionary<TicketFieldName, string> fields)
        {
            // The name must match a client endpoint in the application's configuration file. A new
            // factory is built on every call, so config changes are picked up only by later calls.
            ChannelFactory<ITicketManager> msc = new ChannelFactory<ITicketManager>("TicketManager");
            ITicketManager mscp = msc.CreateChannel();
            // Failures in the remote call reach the caller as exceptions.
            try
            {
                return mscp.CreateAdHocTicket(creatingUserId, fields);
            }
            finally
            {
                IClientChannel channel = (IClientChannel)mscp;
                if (channel.State == CommunicationState.Faulted) channel.Abort(); else channel.Close();
                if (msc.State == CommunicationState.Faulted) msc.Abort(); else msc.Close();
            }
        }
    }
}
