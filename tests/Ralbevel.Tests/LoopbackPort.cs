/*
 * Finds a free loopback TCP port by starting a listener on port 0, reading the port the system
 * assigned, then stopping the listener so a test server can bind that port.
 */
using System.Net;
using System.Net.Sockets;

namespace Ralbevel.Tests
{
    internal static class LoopbackPort
    {
        /// <summary>A free TCP port on 127.0.0.1.</summary>
        public static int Free()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
