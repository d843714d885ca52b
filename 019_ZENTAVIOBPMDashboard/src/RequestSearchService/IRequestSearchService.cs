namespace ZENTAVIO.BPM.Dashboard.RequestSearchService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Dravotra.Service.Contract.Wcf", ConfigurationName="RequestSearchService.IRequestSearchService")]
    public interface IRequestSearchService {

        [System.ServiceModel.OperationContractAttribute(Action="http://Dravotra.Service.Contract.Wcf/IRequestSearchService/PendingTasksForUser", ReplyAction="http://Dravotra.Service.Contract.Wcf/IRequestSearchService/PendingTasksForUserResponse")]
        TaskResult[] PendingTasksForUser(string userId, int maxRows);

        [System.ServiceModel.OperationContractAttribute(Action="http://Dravotra.Service.Contract.Wcf/IRequestSearchService/SearchTickets", ReplyAction="http://Dravotra.Service.Contract.Wcf/IRequestSearchService/SearchTicketsResponse")]
        TicketResult[] SearchTickets(SearchParameters parameters, int maxRows);

        [System.ServiceModel.OperationContractAttribute(Action="http://Dravotra.Service.Contract.Wcf/IRequestSearchService/TasksForTicket", ReplyAction="http://Dravotra.Service.Contract.Wcf/IRequestSearchService/TasksForTicketResponse")]
        TaskResult[] TasksForTicket(string ticketNumber);
    }
}
