// Stand-in for the outside ticket system's TicketManager service (ITicketManager of 014): creates
// ad-hoc tickets and keeps them in memory.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using Zentavio.Ba.TicketSolution.Contract;

namespace TicketSolution.Stub
{
    public class Ticket
    {
        public string TicketId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedUtc { get; set; }
        public TicketStatus Status { get; set; }

        /// <summary>
        /// Field values keyed by their wire name (the Description text of TicketFieldName).
        /// </summary>
        public IDictionary<string, string> Fields { get; set; }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TicketManager : ITicketManager
    {
        private readonly TicketSeed _seed;
        private readonly List<Ticket> _tickets = new List<Ticket>();
        private long _nextNumber;

        public TicketManager(TicketSeed seed)
        {
            _seed = seed;
            _nextNumber = seed.FirstTicketNumber;
        }

        /// <summary>
        /// A copy of the tickets created so far, oldest first.
        /// </summary>
        public IList<Ticket> Tickets
        {
            get { lock (_tickets) return _tickets.ToList(); }
        }

        public TicketCreationResponse CreateAdHocTicket(string creatingUserId, Dictionary<TicketFieldName, string> fields)
        {
            if (string.IsNullOrWhiteSpace(creatingUserId))
                return new TicketCreationResponse(null, TicketStatus.InError, "The creating user is required.");

            string title;
            if (fields == null || !fields.TryGetValue(TicketFieldName.Title, out title) || string.IsNullOrWhiteSpace(title))
                return new TicketCreationResponse(null, TicketStatus.InError, "The ticket title is required.");

            var converter = TypeDescriptor.GetConverter(typeof(TicketFieldName));
            var ticket = new Ticket
            {
                CreatedBy = creatingUserId,
                CreatedUtc = DateTime.UtcNow,
                Status = TicketStatus.Created,
                Fields = fields.ToDictionary(f => converter.ConvertToString(f.Key), f => f.Value)
            };

            lock (_tickets)
            {
                ticket.TicketId = _seed.TicketPrefix + (_nextNumber++).ToString(CultureInfo.InvariantCulture);
                _tickets.Add(ticket);
            }

            return new TicketCreationResponse(ticket.TicketId, ticket.Status,
                string.Format("Ticket {0} created for {1}.", ticket.TicketId, creatingUserId));
        }
    }
}
