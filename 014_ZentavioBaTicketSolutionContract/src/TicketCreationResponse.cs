/*
 * WCF data contract for the outcome of a ticket creation: a ticket id, a TicketStatus and a
 * message.
 */
using System.Runtime.Serialization;

namespace Zentavio.Ba.TicketSolution.Contract
{
	[DataContract]
	public class TicketCreationResponse
	{
		public TicketCreationResponse(string ticketId, TicketStatus ticketStatus, string message)
		{
			TicketId = ticketId;
			TicketStatus = ticketStatus;
			Message = message;
		}

		/// <summary>
		/// The setters are private, so within code the constructor is the only place these values
		/// are set.
		/// </summary>
		[DataMember]
		public string TicketId { get; private set; }

		[DataMember]
		public TicketStatus TicketStatus { get; private set; }

		[DataMember]
		public string Message { get; private set; }
	}
}
