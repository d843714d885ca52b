// Stand-in for the outside ticket system's SoftwareManager service (ISoftwareManager of 014):
// answers from the software items of the seed file.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Zentavio.Ba.TicketSolution.Contract;

namespace TicketSolution.Stub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class SoftwareManager : ISoftwareManager
    {
        private readonly TicketSeed _seed;

        public SoftwareManager(TicketSeed seed)
        {
            _seed = seed;
        }

        public bool GetSendToCorpSecAdminFlag(long itemId)
        {
            return Find(itemId).SendToCorpSecAdmin;
        }

        /// <summary>
        /// One flag for the whole set: true as soon as one of the items must go to the security
        /// administrator.
        /// </summary>
        public bool GetBulkSendToCorpSecAdminFlag(IEnumerable<long> itemIds)
        {
            if (itemIds == null)
                throw new FaultException("No software items given.");
            return itemIds.Select(Find).ToList().Any(item => item.SendToCorpSecAdmin);
        }

        public string GetActiveDirectoryGroupName(long itemId)
        {
            return Find(itemId).ActiveDirectoryGroupName;
        }

        private SoftwareItem Find(long itemId)
        {
            SoftwareItem item;
            if (!_seed.Software.TryGetValue(itemId, out item))
                throw new FaultException(string.Format("Software item {0} is not known.", itemId));
            return item;
        }
    }
}
