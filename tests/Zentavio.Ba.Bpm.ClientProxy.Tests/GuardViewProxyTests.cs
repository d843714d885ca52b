/*
 * Tests of GuardViewProxy against a stub WCF service that is hosted on a local address only for
 * the length of each using block.
 */
using System.ServiceModel;
using GuardView.Stub;
using Xunit;
using Zentavio.Ba.Bpm.ClientProxy;

namespace Zentavio.Ba.Bpm.ClientProxy.Tests
{
    public class GuardViewProxyTests
    {
        private const string Address = "http://127.0.0.1:18732/GuardViewService";

        [Fact]
        public void GetContractor_ReturnsTheContractorOverTheGuardViewEndpoint()
        {
            using (GuardViewHost.Start(Address))
            {
                var contractor = new GuardViewProxy().GetContractor("Anna", "Keller", "Northwind Facilities");

                Assert.Equal("pbrown", contractor.ZentavioContact1Uid);
                Assert.False(contractor.CcrStatus);
                Assert.Null(contractor.CoC);
            }
        }

        [Fact]
        public void FailedCall_AbortsItsChannelAndLeavesTheSharedFactoryUsable()
        {
            // No host is listening yet, so the call fails with a CommunicationException. A new
            // proxy must still work once the host is up, which holds only if the failed channel
            // left the shared factory usable.
            Assert.ThrowsAny<CommunicationException>(() => new GuardViewProxy().GetContractor("Marco", "Rossi", null));

            using (GuardViewHost.Start(Address))
            {
                Assert.Equal("Rossi IT", new GuardViewProxy().GetContractor("Marco", "Rossi", null).Company);
            }
        }
    }
}
