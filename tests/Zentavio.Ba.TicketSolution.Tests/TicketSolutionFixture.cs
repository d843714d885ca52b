using System;
using TicketSolution.Stub;
using Xunit;

namespace Zentavio.Ba.TicketSolution.Tests
{
    /// <summary>
    /// Hosts the ticket-system stand-in on the address the client endpoints of App.config name.
    /// </summary>
    public sealed class TicketSolutionFixture : IDisposable
    {
        public TicketSolutionFixture()
        {
            Host = TicketSolutionHost.Start("http://127.0.0.1:18731/TicketSolution/");
        }

        public TicketSolutionHost Host { get; private set; }

        public void Dispose()
        {
            Host.Dispose();
        }
    }

    [CollectionDefinition("TicketSolution")]
    public class TicketSolutionCollection : ICollectionFixture<TicketSolutionFixture> { }
}
