// Stand-in for xsp4, Mono's ASP.NET test server (Debian's build cannot start under Mono 6.8): serves
// ASP.NET applications through HttpListener, each in its own ASP.NET application domain.
// Command line as xsp4's: --applications /vpath:dir[,/vpath2:dir2] --port N --address A [--nonstop]
// (--root dir serves dir at /). Without --nonstop it stops on Enter. Each application's bin/ gets
// a copy of this assembly, which ASP.NET loads the request handler from.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace Xsp4StandIn
{
    public static class Program
    {
        class App
        {
            public string VPath, Dir;
            public AppHost Host;
        }

        static readonly List<App> apps = new List<App>();

        public static int Main(string[] args)
        {
            string address = "127.0.0.1", appList = null, root = ".";
            int port = 8080;
            bool nonstop = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--address": address = args[++i]; break;
                    case "--applications": appList = args[++i]; break;
                    case "--root": root = args[++i]; break;
                    case "--nonstop": nonstop = true; break;
                    default:
                        if (args[i].StartsWith("--") && i + 1 < args.Length && !args[i + 1].StartsWith("--")) i++;
                        break;
                }
            }
            if (appList == null)
                appList = "/:" + root;

            foreach (string entry in appList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = entry.IndexOf(':');
                string vpath = entry.Substring(0, colon).TrimEnd('/');
                string dir = Path.GetFullPath(entry.Substring(colon + 1));
                apps.Add(new App { VPath = vpath == "" ? "/" : vpath, Dir = dir });
            }
            // The longest virtual path wins when several match a request.
            apps.Sort((a, b) => b.VPath.Length.CompareTo(a.VPath.Length));

            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://{0}:{1}/", address, port));
            listener.Start();
            Console.WriteLine("xsp4 stand-in listening on http://{0}:{1}/ ({2})", address, port,
                string.Join(", ", apps.Select(a => a.VPath + " -> " + a.Dir)));

            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
            if (nonstop)
                Thread.Sleep(Timeout.Infinite);
            else
                Console.ReadLine();
            listener.Stop();
            return 0;
        }

        static void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        static App Find(string path)
        {
            foreach (var app in apps)
                if (app.VPath == "/" || path.Equals(app.VPath, StringComparison.OrdinalIgnoreCase)
                    || path.StartsWith(app.VPath + "/", StringComparison.OrdinalIgnoreCase))
                    return app;
            return null;
        }

        static AppHost HostOf(App app)
        {
            lock (app)
            {
                if (app.Host == null)
                {
                    string bin = Path.Combine(app.Dir, "bin");
                    Directory.CreateDirectory(bin);
                    string self = typeof(Program).Assembly.Location;
                    File.Copy(self, Path.Combine(bin, Path.GetFileName(self)), true);
                    app.Host = (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), app.VPath, app.Dir);
                }
                return app.Host;
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            var res = ctx.Response;
            try
            {
                var req = ctx.Request;
                App app = Find(req.Url.AbsolutePath);
                if (app == null)
                {
                    res.StatusCode = 404;
                    res.Close();
                    return;
                }

                var data = new RequestData
                {
                    Verb = req.HttpMethod,
                    Path = req.Url.AbsolutePath,
                    Query = req.Url.Query.TrimStart('?'),
                    RawUrl = req.RawUrl,
                    Version = "HTTP/" + req.ProtocolVersion,
                    RemoteAddress = req.RemoteEndPoint.Address.ToString(),
                    RemotePort = req.RemoteEndPoint.Port,
                    LocalAddress = req.LocalEndPoint.Address.ToString(),
                    LocalPort = req.LocalEndPoint.Port,
                    Headers = req.Headers.AllKeys.Select(k => new[] { k, req.Headers[k] }).ToArray()
                };
                using (var body = new MemoryStream())
                {
                    req.InputStream.CopyTo(body);
                    data.Body = body.ToArray();
                }

                ResponseData answer;
                try { answer = HostOf(app).Process(data); }
                catch (AppDomainUnloadedException)
                {
                    // The application restarted (e.g. its files changed): start it again once.
                    lock (app) app.Host = null;
                    answer = HostOf(app).Process(data);
                }

                res.StatusCode = answer.Status;
                res.StatusDescription = answer.StatusText ?? "";
                foreach (var h in answer.Headers)
                {
                    if (h[0].Equals("Content-Length", StringComparison.OrdinalIgnoreCase)
                        || h[0].Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (h[0].Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                        res.ContentType = h[1];
                    else
                        res.Headers.Add(h[0], h[1]);
                }
                res.ContentLength64 = answer.Body.Length;
                res.OutputStream.Write(answer.Body, 0, answer.Body.Length);
                res.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                try { res.StatusCode = 500; res.Close(); } catch { }
            }
        }
    }
}
