// Part of the xsp4 stand-in: runs in an application's ASP.NET domain and hands each request to
// HttpRuntime through a worker request built from the data the listener received.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Xsp4StandIn
{
    [Serializable]
    public class RequestData
    {
        public string Verb, Path, Query, RawUrl, Version, RemoteAddress, LocalAddress;
        public int RemotePort, LocalPort;
        public string[][] Headers;
        public byte[] Body;
    }

    [Serializable]
    public class ResponseData
    {
        public int Status = 200;
        public string StatusText = "OK";
        public List<string[]> Headers = new List<string[]>();
        public byte[] Body;
    }

    public class AppHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public ResponseData Process(RequestData data)
        {
            var wr = new WorkerRequest(data);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne();
            wr.Response.Body = wr.Output.ToArray();
            return wr.Response;
        }
    }

    class WorkerRequest : HttpWorkerRequest
    {
        readonly RequestData data;
        readonly string filePath, pathInfo;
        public readonly ResponseData Response = new ResponseData();
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public WorkerRequest(RequestData data)
        {
            this.data = data;
            // The file part ends with the first segment that has an extension; the rest is path
            // info, e.g. /ws/Users.asmx/GetUserList.
            filePath = data.Path;
            pathInfo = "";
            string[] parts = data.Path.Split('/');
            for (int i = 0, pos = 0; i < parts.Length; pos += parts[i].Length + 1, i++)
            {
                if (i > 0 && parts[i].Contains(".") && i < parts.Length - 1)
                {
                    filePath = data.Path.Substring(0, pos + parts[i].Length);
                    pathInfo = data.Path.Substring(pos + parts[i].Length);
                    break;
                }
            }
        }

        string Header(string name)
        {
            foreach (var h in data.Headers)
                if (string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase))
                    return h[1];
            return null;
        }

        public override string GetUriPath() { return data.Path; }
        public override string GetQueryString() { return data.Query; }
        public override string GetRawUrl() { return data.RawUrl; }
        public override string GetHttpVerbName() { return data.Verb; }
        public override string GetHttpVersion() { return data.Version; }
        public override string GetRemoteAddress() { return data.RemoteAddress; }
        public override int GetRemotePort() { return data.RemotePort; }
        public override string GetLocalAddress() { return data.LocalAddress; }
        public override int GetLocalPort() { return data.LocalPort; }
        public override string GetServerName() { return Header("Host") != null ? Header("Host").Split(':')[0] : data.LocalAddress; }
        public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath; }
        public override string GetAppPathTranslated() { return HttpRuntime.AppDomainAppPath; }
        public override string GetFilePath() { return filePath; }
        public override string GetPathInfo() { return pathInfo; }

        public override string GetFilePathTranslated()
        {
            return MapPath(filePath);
        }

        public override string MapPath(string virtualPath)
        {
            string app = HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/');
            string rel = virtualPath.Length >= app.Length ? virtualPath.Substring(app.Length) : "";
            return Path.Combine(HttpRuntime.AppDomainAppPath, rel.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        public override string GetKnownRequestHeader(int index)
        {
            return Header(GetKnownRequestHeaderName(index));
        }

        public override string GetUnknownRequestHeader(string name) { return Header(name); }

        public override string[][] GetUnknownRequestHeaders()
        {
            var list = new List<string[]>();
            foreach (var h in data.Headers)
                if (GetKnownRequestHeaderIndex(h[0]) < 0)
                    list.Add(h);
            return list.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return data.Body; }
        public override int GetPreloadedEntityBodyLength() { return data.Body.Length; }
        public override int GetTotalEntityBodyLength() { return data.Body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            Response.Status = statusCode;
            Response.StatusText = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            Response.Headers.Add(new[] { GetKnownResponseHeaderName(index), value });
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            Response.Headers.Add(new[] { name, value });
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            Output.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename))
            {
                f.Seek(offset, SeekOrigin.Begin);
                var buf = new byte[length < 0 ? f.Length - offset : length];
                int n = f.Read(buf, 0, buf.Length);
                Output.Write(buf, 0, n);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Output stays in memory until EndOfRequest, so the client gets nothing before the request
        /// ends; xsp4 sends flushed output as it goes.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            Done.Set();
        }
    }
}
