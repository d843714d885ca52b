/*
 * Runs a throwaway HTTP server on a free loopback port so client tests can check what goes over
 * the wire. The constructor starts the listener and a background thread, and that thread answers
 * every request with the same fixed status and JSON body. Each request overwrites the recorded
 * method, URL, headers and body, so tests read them after their call returns. Dispose closes the
 * listener, which makes the waiting GetContext throw and ends the serving loop.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Zentavio.Common.Tests
{
    /// <summary>
    /// A System.Net.HttpListener on http://127.0.0.1:&lt;free port&gt;/ answering each request with
    /// the status and JSON body the test gives; it keeps the last request's method, URL, headers and body.
    /// </summary>
    internal sealed class LocalHttpServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;

        public LocalHttpServer(int status, string body)
        {
            // The port comes from a TcpListener that was bound and then released. The trailing
            // slash is needed because HttpListener prefixes must end with one.
            Url = "http://127.0.0.1:" + LoggingTests.UnusedPort() + "/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // A background thread does not keep the test process alive if Dispose is never
            // reached.
            _thread = new Thread(() => Serve(status, body)) { IsBackground = true };
            _thread.Start();
        }

        public string Url { get; private set; }
        public string Method { get; private set; }
        public Uri RequestUrl { get; private set; }
        public WebHeaderCollection Headers { get; private set; }
        public string Body { get; private set; }

        private void Serve(int status, string body)
        {
            try
            {
                while (true)
                {
                    // This blocks until a request arrives. Requests are handled one at a time, in
                    // order.
                    var context = _listener.GetContext();
                    // These values are assigned before the reply is written, so a client that has
                    // its response sees this request's values.
                    Method = context.Request.HttpMethod;
                    RequestUrl = context.Request.Url;
                    Headers = (WebHeaderCollection)context.Request.Headers;
                    using (var reader = new StreamReader(context.Request.InputStream))
                        Body = reader.ReadToEnd();

                    // The length is set from the UTF-8 byte count, not the string length, so
                    // non-ASCII bodies are not cut short.
                    var bytes = Encoding.UTF8.GetBytes(body);
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "application/json";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // the listener was closed
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
