/*
 * WCF contract that creates one ticket from a user id and field values keyed by TicketFieldName.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Zentavio.Ba.TicketSolution.Contract
{
	[ServiceContract]
	public interface ITicketManager
	{
		[OperationContract]
		TicketCreationResponse CreateAdHocTicket(string creatingUserId, Dictionary<TicketFieldName, string> fields);
	}
}
