// Stands in for the RequestSearchService (WCF, namespace http://Dravotra.Service.Contract.Wcf) that
// the dashboard's TotalAgilityProvider calls: pending tasks of a user, ticket search and a ticket's
// tasks, computed from the "totalAgility" part of the seed file. It implements the dashboard's own
// contract and result types (019 RequestSearchService).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json.Linq;
using ZENTAVIO.BPM.Dashboard.RequestSearchService;

namespace DashboardSystems
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class RequestSearchService : IRequestSearchService
    {
        private readonly Seed _seed;
        public RequestSearchService(Seed seed) { _seed = seed; }

        private IEnumerable<JToken> Tasks { get { return _seed.Data["totalAgility"]["tasks"]; } }
        private IEnumerable<JToken> Tickets { get { return _seed.Data["totalAgility"]["tickets"]; } }

        public TaskResult[] PendingTasksForUser(string userId, int maxRows)
        {
            return Tasks.Where(t => Same((string)t["assignee"], userId)).Take(maxRows).Select(ToTask).ToArray();
        }

        public TaskResult[] TasksForTicket(string ticketNumber)
        {
            return Tasks.Where(t => (string)t["requestNumber"] == ticketNumber).Select(ToTask).ToArray();
        }

        /// <summary>
        /// Every criterion given narrows the result: user ids match exactly (case-insensitive),
        /// number and requested-for by prefix, request name by part, dates on the creation date.
        /// </summary>
        public TicketResult[] SearchTickets(SearchParameters p, int maxRows)
        {
            var found = Tickets.Where(t =>
                (string.IsNullOrEmpty(p.RequestedByUserId) || Same((string)t["requestedBy"], p.RequestedByUserId)) &&
                (string.IsNullOrEmpty(p.WorkedOnByUserId) || t["workedOnBy"].Any(w => Same((string)w, p.WorkedOnByUserId))) &&
                (string.IsNullOrEmpty(p.RequestNumber) || ((string)t["requestNumber"]).StartsWith(p.RequestNumber, StringComparison.OrdinalIgnoreCase)) &&
                (string.IsNullOrEmpty(p.RequestedFor) || ((string)t["requestedFor"]).StartsWith(p.RequestedFor, StringComparison.OrdinalIgnoreCase)) &&
                (string.IsNullOrEmpty(p.RequestName) || ((string)t["title"]).IndexOf(p.RequestName, StringComparison.OrdinalIgnoreCase) >= 0) &&
                (p.IsActive == null || (bool)t["active"] == p.IsActive) &&
                (p.FromDate == null || (DateTime)t["created"] >= p.FromDate) &&
                (p.ToDate == null || (DateTime)t["created"] <= p.ToDate));
            return found.Take(maxRows).Select(ToTicket).ToArray();
        }

        private static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        private TaskResult ToTask(JToken t)
        {
            return new TaskResult
            {
                Id = (long)t["id"],
                RequestNumber = (string)t["requestNumber"],
                RequestName = (string)t["requestName"],
                TaskName = (string)t["taskName"],
                AssignedTo = _seed.Name((string)t["assignee"]),
                CurrentOwner = _seed.Name((string)t["assignee"]),
                IsGroupTask = (bool)t["isGroupTask"],
                InitiatedDate = (DateTime)t["initiated"],
                TaskDueDate = (DateTime?)t["due"],
                RequestedFor = (string)t["requestedFor"],
                Summary = (string)t["summary"],
                Link = Ui("ta/task/" + t["id"]),
                Status = (string)t["status"],
                Initiator = _seed.Name((string)t["initiator"])
            };
        }

        private TicketResult ToTicket(JToken t)
        {
            return new TicketResult
            {
                Id = (long)t["id"],
                RequestNumber = (string)t["requestNumber"],
                Title = (string)t["title"],
                Summary = (string)t["summary"],
                Link = Ui("ta/ticket/" + t["requestNumber"]),
                Status = (string)t["status"],
                Active = (bool)t["active"],
                CreatedDate = (DateTime?)t["created"],
                DueDate = (DateTime?)t["due"],
                ClosedDate = (DateTime?)t["closed"],
                Initiator = _seed.Name((string)t["requestedBy"]),
                InitiatorUsername = (string)t["requestedBy"],
                RequestedFor = (string)t["requestedFor"]
            };
        }

        /// <summary>
        /// Links point at the REST stand-in's item pages, on the port given by the seed's caller.
        /// </summary>
        public static string UiBase = "http://127.0.0.1:18461/";
        private static string Ui(string path) { return UiBase + "ui/" + path; }
    }
}
