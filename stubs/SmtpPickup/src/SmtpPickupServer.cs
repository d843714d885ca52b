// Stand-in for the SMTP server of the BPM core service's e-mail (EmailManager -> 003's
// SmtpClientAdapter): Mono's SmtpClient ignores the deliveryMethod and pickup folder of
// system.net/mailSettings and always talks SMTP to host:port (port from <network port>), so this
// server on 127.0.0.1 takes each message and writes it, as sent, to <folder>/<guid>.eml - what the
// pickup-folder delivery does on .NET.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpPickup
{
    /// <summary>
    /// Accepts SMTP on the loopback address with one background thread per connection, writing each
    /// DATA body to the folder as a .eml file; construction starts listening and Dispose stops it.
    /// </summary>
    public sealed class SmtpPickupServer : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly Thread _acceptThread;
        private volatile bool _stopping;

        private SmtpPickupServer(int port, string folder)
        {
            Folder = folder;
            Directory.CreateDirectory(folder);
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            _acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "SmtpPickup" };
            _acceptThread.Start();
        }

        public string Folder { get; private set; }

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public static SmtpPickupServer Start(int port, string folder)
        {
            return new SmtpPickupServer(port, folder);
        }

        private void AcceptLoop()
        {
            while (!_stopping)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.ASCII))
            using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                try
                {
                    writer.WriteLine("220 127.0.0.1 SMTP pickup stand-in");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        var command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                        switch (command)
                        {
                            case "EHLO":
                            case "HELO":
                                writer.WriteLine("250 127.0.0.1");
                                break;
                            // DATA is taken even before any MAIL or RCPT, where RFC 5321 calls for
                            // a 503 bad-sequence reply.
                            case "DATA":
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                WriteMessage(reader);
                                writer.WriteLine("250 OK queued");
                                break;
                            case "QUIT":
                                writer.WriteLine("221 Bye");
                                return;
                            // These get 250 whatever their arguments, and no envelope is kept,
                            // unlike an RFC 5321 server, which checks addresses and delivers by
                            // the envelope.
                            case "MAIL":
                            case "RCPT":
                            case "RSET":
                            case "NOOP":
                                writer.WriteLine("250 OK");
                                break;
                            default:
                                writer.WriteLine("502 Command not implemented");
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// Reads the message up to the lone "." line, undoing the dot-stuffing, and writes it out
        /// under a temporary name first so a reader of the folder never sees half a message.
        /// </summary>
        private void WriteMessage(StreamReader reader)
        {
            var message = new StringBuilder();
            string line;
            while ((line = reader.ReadLine()) != null && line != ".")
                message.Append(line.StartsWith("..", StringComparison.Ordinal) ? line.Substring(1) : line).Append("\r\n");

            var name = Guid.NewGuid().ToString("N");
            var temp = Path.Combine(Folder, name + ".tmp");
            File.WriteAllText(temp, message.ToString(), Encoding.ASCII);
            File.Move(temp, Path.Combine(Folder, name + ".eml"));
        }

        public void Dispose()
        {
            _stopping = true;
            _listener.Stop();
        }
    }
}
