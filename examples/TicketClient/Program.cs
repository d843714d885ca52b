using System;
using System.Collections.Generic;
using System.ServiceModel;
using TicketSolution.Stub;
using Zentavio.Ba.TicketSolution.ClientProxy;
using Zentavio.Ba.TicketSolution.Contract;

namespace TicketClientExample
{
    /// <summary>
    /// Hosts the ticket-system stand-in in-process, reads a software item's corp-sec-admin flag and
    /// AD group through SoftwareManagerProxy and creates an ad-hoc ticket through TicketManagerProxy.
    /// Usage: TicketClientExample [item id] [creating user]
    /// </summary>
    public static class Program
    {
        public const string StandInAddress = "http://127.0.0.1:8733/TicketSolution/";

        public static int Main(string[] args)
        {
            // A first argument that is not a whole number makes long.Parse throw before the host
            // is started.
            long itemId = args.Length > 0 ? long.Parse(args[0]) : 1003;
            string user = args.Length > 1 ? args[1] : @"ZENTAVIO\ben";

            using (TicketSolutionHost host = TicketSolutionHost.Start(StandInAddress))
            {
                Console.WriteLine("Ticket-system stand-in at {0}", host.SoftwareManagerAddress);
                try
                {
                    var software = new SoftwareManagerProxy();
                    bool corpSec = software.GetSendToCorpSecAdminFlag(itemId);
                    string group = software.GetActiveDirectoryGroupName(itemId);
                    Console.WriteLine("Item {0}: send to corp sec admin = {1}, AD group = {2}", itemId, corpSec, group ?? "(none)");

                    // With the flag true the ticket goes to Corporate Security, otherwise to
                    // Service Desk; a null group becomes "the item's users" in the description.
                    TicketCreationResponse response = new TicketManagerProxy().CreateAdHocTicket(user, new Dictionary<TicketFieldName, string>
                    {
                        { TicketFieldName.Title, "Grant access to item " + itemId },
                        { TicketFieldName.Description, "Add " + user + " to " + (group ?? "the item's users") },
                        { TicketFieldName.Assignee, corpSec ? "Corporate Security" : "Service Desk" }
                    });
                    Console.WriteLine("Ticket {0}: {1} ({2})", response.TicketId, response.TicketStatus, response.Message);

                    foreach (Ticket ticket in host.TicketManager.Tickets)
                        Console.WriteLine("  stand-in holds {0} by {1}: {2}", ticket.TicketId, ticket.CreatedBy, string.Join(", ", ticket.Fields));
                    return response.TicketStatus == TicketStatus.Created ? 0 : 1;
                }
                catch (FaultException e)
                {
                    // Only FaultException is caught, so other failures, such as a
                    // CommunicationException from an unreachable address, propagate out of Main.
                    Console.WriteLine("The ticket system refused: {0}", e.Message);
                    return 2;
                }
            }
        }
    }
}
