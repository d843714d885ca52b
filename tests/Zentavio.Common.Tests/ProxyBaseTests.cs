/*
 * Checks that ProxyBase puts the current thread's user into every WCF call. The test hosts a
 * one-instance service over BasicHttpBinding on a free loopback port, and that service returns the
 * UserName header it received. A small ProxyBase subclass supplies the channel factory and routes
 * the call through Proxy. The test sets Thread.CurrentPrincipal before calling and restores it
 * afterwards.
 */
using System.Security.Principal;
using System.ServiceModel;
using System.Threading;
using Xunit;
using Zentavio.Common.Client;

namespace Zentavio.Common.Tests
{
    public class ProxyBaseTests
    {
        [ServiceContract]
        public interface IWhoAmI
        {
            [OperationContract]
            string CallerName();
        }

        /// <summary>
        /// ProxyBase needs a channel type that combines the contract with IClientChannel.
        /// </summary>
        public interface IWhoAmIChannel : IWhoAmI, IClientChannel { }

        /// <summary>
        /// Single is required because the host is built around an existing service instance.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        public class WhoAmIService : IWhoAmI
        {
            public string CallerName()
            {
                // The header is read with name "UserName" and namespace "System". GetHeader throws
                // if the header is absent, so the call fails rather than returning null.
                return OperationContext.Current.IncomingMessageHeaders.GetHeader<string>("UserName", "System");
            }
        }

        private class WhoAmIProxy : ProxyBase<IWhoAmIChannel>
        {
            private readonly string _address;

            public WhoAmIProxy(string address) { _address = address; }

            protected override ChannelFactory<IWhoAmIChannel> CreateChannelFactory()
            {
                return new ChannelFactory<IWhoAmIChannel>(new BasicHttpBinding(), _address);
            }

            /// <summary>
            /// Proxy is given the operation to run against a channel from the factory this class
            /// creates.
            /// </summary>
            public string CallerName() { return Proxy(c => c.CallerName()); }
        }

        [Fact]
        public void Each_call_carries_the_thread_user_in_the_UserName_header()
        {
            var address = "http://127.0.0.1:" + LoggingTests.UnusedPort() + "/whoami";
            var host = new ServiceHost(new WhoAmIService());
            host.AddServiceEndpoint(typeof(IWhoAmI), new BasicHttpBinding(), address);
            host.Open();
            // The principal is per-thread state. Restoring it in finally keeps later tests on the
            // same thread from seeing the fake user.
            var previous = Thread.CurrentPrincipal;
            try
            {
                Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity(@"CORP\ann"), new string[0]);

                // The domain-style name must arrive unchanged, backslash included.
                Assert.Equal(@"CORP\ann", new WhoAmIProxy(address).CallerName());
            }
            finally
            {
                Thread.CurrentPrincipal = previous;
                host.Close();
            }
        }
    }
}
