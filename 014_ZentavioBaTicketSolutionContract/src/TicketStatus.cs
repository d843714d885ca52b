/*
 * Outcome values carried by TicketCreationResponse; Created is the default, with value zero.
 */
namespace Zentavio.Ba.TicketSolution.Contract
{
	public enum TicketStatus
	{
		Created,
		InError,
		Unknown
	}
}
