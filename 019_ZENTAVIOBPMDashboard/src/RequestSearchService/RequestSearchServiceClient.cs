/*
 * Calls a remote search service over WCF for a user's pending tasks, for tickets matching a filter
 * and for the tasks of one ticket. Each client method forwards its arguments unchanged to the
 * channel and returns the array the service sends back, built from the data contract classes
 * below. The constructor adds a custom endpoint behavior, so it applies to the first and every
 * later call of that instance.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace ZENTAVIO.BPM.Dashboard.RequestSearchService {
    /// <summary>
    /// Client of the request search service; the endpoint comes from the client section of the
    /// config (contract RequestSearchService.IRequestSearchService). Every call is logged with its
    /// time by the CustomBehavior's message inspector.
    /// </summary>
    public class RequestSearchServiceClient : ClientBase<IRequestSearchService>, IRequestSearchService {
        public RequestSearchServiceClient() {
            // This happens in the constructor because an endpoint's behaviors can only be changed
            // before its channel factory opens, which happens on first use of Channel.
            Endpoint.Behaviors.Add(new DataProviders.CustomBehavior());
        }

        /// <summary>
        /// maxRows is passed on as is; how it limits the rows is up to the service.
        /// </summary>
        public TaskResult[] PendingTasksForUser(string userId, int maxRows) {
            return Channel.PendingTasksForUser(userId, maxRows);
        }

        public TicketResult[] SearchTickets(SearchParameters parameters, int maxRows) {
            return Channel.SearchTickets(parameters, maxRows);
        }

        public TaskResult[] TasksForTicket(string ticketNumber) {
            return Channel.TasksForTicket(ticketNumber);
        }
    }

    /// <summary>
    /// The namespace and member names must match the service's contract; incoming members that do
    /// not match are not read and keep their defaults.
    /// </summary>
    [DataContract(Namespace = "http://Dravotra.Service.Contract.Wcf")]
    public class TaskResult {
        [DataMember] public long Id { get; set; }
        [DataMember] public string RequestNumber { get; set; }
        [DataMember] public string RequestName { get; set; }
        [DataMember] public string TaskName { get; set; }
        [DataMember] public string AssignedTo { get; set; }
        [DataMember] public string CurrentOwner { get; set; }
        [DataMember] public bool IsGroupTask { get; set; }
        [DataMember] public DateTime InitiatedDate { get; set; }
        /// <summary>
        /// Nullable here, unlike InitiatedDate, so a task without a due date arrives as null.
        /// </summary>
        [DataMember] public DateTime? TaskDueDate { get; set; }
        [DataMember] public string RequestedFor { get; set; }
        [DataMember] public string Summary { get; set; }
        [DataMember] public string Link { get; set; }
        [DataMember] public string Status { get; set; }
        [DataMember] public string Initiator { get; set; }
    }

    [DataContract(Namespace = "http://Dravotra.Service.Contract.Wcf")]
    public class TicketResult {
        [DataMember] public long Id { get; set; }
        [DataMember] public string RequestNumber { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string Summary { get; set; }
        [DataMember] public string Link { get; set; }
        [DataMember] public string Status { get; set; }
        [DataMember] public bool Active { get; set; }
        [DataMember] public DateTime? CreatedDate { get; set; }
        [DataMember] public DateTime? DueDate { get; set; }
        [DataMember] public DateTime? ClosedDate { get; set; }
        [DataMember] public string Initiator { get; set; }
        [DataMember] public string InitiatorUsername { get; set; }
        [DataMember] public string RequestedFor { get; set; }
    }

    /// <summary>
    /// The nullable dates and IsActive let a caller pass null for those filters instead of a
    /// default value such as false.
    /// </summary>
    [DataContract(Namespace = "http://Dravotra.Service.Contract.Wcf")]
    public class SearchParameters {
        [DataMember] public DateTime? FromDate { get; set; }
        [DataMember] public DateTime? ToDate { get; set; }
        [DataMember] public string RequestName { get; set; }
        [DataMember] public string RequestNumber { get; set; }
        [DataMember] public string RequestedFor { get; set; }
        [DataMember] public string RequestedByUserId { get; set; }
        [DataMember] public string WorkedOnByUserId { get; set; }
        [DataMember] public bool? IsActive { get; set; }
        [DataMember] public string ExtendedSearch { get; set; }
    }
}
