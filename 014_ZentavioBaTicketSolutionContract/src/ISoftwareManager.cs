/*
 * WCF service contract of lookups by long item id: a boolean flag for one id or for a batch of
 * ids, and a group name string.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Zentavio.Ba.TicketSolution.Contract
{
	[ServiceContract]
	public interface ISoftwareManager
	{
		[OperationContract]
		bool GetSendToCorpSecAdminFlag(long itemId);

		[OperationContract]
		bool GetBulkSendToCorpSecAdminFlag(IEnumerable<long> itemIds);

		[OperationContract]
		string GetActiveDirectoryGroupName(long itemId);
	}
}
