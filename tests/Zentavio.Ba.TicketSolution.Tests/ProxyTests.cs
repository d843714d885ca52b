/*
 * Calls the ticket-system client proxies against the local host that the shared TicketSolution
 * fixture starts, then checks both the returned values and what the host recorded. The collection
 * attribute ties the class to that fixture, which starts once and is shared across the collection.
 * Answers such as the item flags and the group name come from the host's data.
 */
using System.Collections.Generic;
using Xunit;
using Zentavio.Ba.TicketSolution.ClientProxy;
using Zentavio.Ba.TicketSolution.Contract;

namespace Zentavio.Ba.TicketSolution.Tests
{
    [Collection("TicketSolution")]
    public class ProxyTests
    {
        private readonly TicketSolutionFixture _fixture;

        /// <summary>
        /// xUnit passes in the collection fixture, which gives access to the host's recorded
        /// tickets.
        /// </summary>
        public ProxyTests(TicketSolutionFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void GetSendToCorpSecAdminFlag_ReturnsTheItemsFlag()
        {
            Assert.True(new SoftwareManagerProxy().GetSendToCorpSecAdminFlag(1003));
        }

        [Fact]
        public void GetBulkSendToCorpSecAdminFlag_SendsTheWholeSetInOneCall()
        {
            // Both item ids go in one call, and the combined flag comes back true.
            Assert.True(new SoftwareManagerProxy().GetBulkSendToCorpSecAdminFlag(new List<long> { 1001, 1004 }));
        }

        [Fact]
        public void GetActiveDirectoryGroupName_ReturnsTheItemsGroup()
        {
            Assert.Equal("APP-SAPGUI-Users", new SoftwareManagerProxy().GetActiveDirectoryGroupName(1003));
        }

        [Fact]
        public void CreateAdHocTicket_CreatesTicketWithWireFieldNames()
        {
            // Fields are keyed by the TicketFieldName enum, and the proxy turns them into the
            // field names the host receives.
            var response = new TicketManagerProxy().CreateAdHocTicket("DOM\\jdoe", new Dictionary<TicketFieldName, string>
            {
                { TicketFieldName.Title, "Install Visio" },
                { TicketFieldName.Assignee, "Service Desk" }
            });

            Assert.Equal(TicketStatus.Created, response.TicketStatus);
            Assert.StartsWith("CR", response.TicketId);
            // Exactly one recorded ticket has the returned id, which shows the call reached the
            // host once.
            var ticket = Assert.Single(_fixture.Host.TicketManager.Tickets, t => t.TicketId == response.TicketId);
            Assert.Equal("DOM\\jdoe", ticket.CreatedBy);
            // The Assignee value arrives under the key "Asignee", so the proxy's name mapping must
            // produce that exact key.
            Assert.Equal("Service Desk", ticket.Fields["Asignee"]);
        }
    }
}
