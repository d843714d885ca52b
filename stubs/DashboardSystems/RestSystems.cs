// Stands in for the REST systems the BPM mini dashboard (019) reads, on one HttpListener:
// CIS users, the ServiceNow Table API (sysparm_query / sysparm_fields), the Fusion gateway, the
// SAP Concur task feed, SailPoint (client-credentials token, review phases), Workday (refresh-token
// grant, user mapping and task reports), Interview Scoring, Alfresco (token, ticket exchange, task
// query) and plain item pages under /ui/ for the links. Every answer is computed from the seed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DashboardSystems
{
    public class RestSystems : IDisposable
    {
        private readonly Seed _seed;
        private readonly string _prefix;
        private readonly HttpListener _listener = new HttpListener();
        private readonly HashSet<string> _tokens = new HashSet<string>();

        public RestSystems(Seed seed, string prefix)
        {
            _seed = seed;
            _prefix = prefix;
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() { _listener.Close(); }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private class Reply : Exception
        {
            public int Status;
            public Reply(int status, string message) : base(message) { Status = status; }
        }

        private void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            string body, type = "application/json";
            try
            {
                object result = Route(ctx.Request);
                if (result is string html) { body = html; type = "text/html"; }
                else body = JsonConvert.SerializeObject(result);
            }
            catch (Reply r) { status = r.Status; body = JsonConvert.SerializeObject(new { error = r.Message }); }
            catch (Exception e) { status = 500; body = JsonConvert.SerializeObject(new { error = e.Message }); }
            try
            {
                var bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = type + "; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch { }
        }

        private object Route(HttpListenerRequest req)
        {
            string path = req.Url.AbsolutePath.TrimEnd('/');
            string[] seg = path.Trim('/').Split('/');
            bool get = req.HttpMethod == "GET", post = req.HttpMethod == "POST";

            if (get && path == "/cis/api/users") return _seed.Data["users"].Select(CisUser);
            if (get && seg.Length == 4 && path.StartsWith("/cis/api/users/"))
            {
                var u = _seed.User(Uri.UnescapeDataString(seg[3]));
                if (u == null) throw new Reply(404, "No such account");
                return CisUser(u);
            }
            if (get && path.StartsWith("/snow/api/now/table/")) return ServiceNow(req, seg[4]);
            if (get && path == "/fusion/v1/fusionusers/taskassignments") return Fusion();
            if (get && path == "/sapconcur/api/tasks") return SapConcur();
            if (post && path == "/sailpoint/oauth2/token") return SailPointToken(req);
            if (get && path.StartsWith("/sailpoint/plugin/rest/accessreviews/v1/phase/")) return SailPointReviews(req, seg[6]);
            if (post && path == "/workday/oauth2/token") return WorkdayToken(req);
            if (get && path == "/workday/report/usermapping") return WorkdayMapping(req);
            if (get && path == "/workday/report/tasks") return WorkdayTasks(req);
            if (get && path == "/isc/api/tasks") return Isc();
            if (post && path == "/alfresco/token") return AlfrescoToken(req);
            if (post && path == "/alfresco/exchange") return AlfrescoExchange(req);
            if (get && path == "/alfresco/tasks") return AlfrescoTasks(req);
            if (get && seg[0] == "ui") return Page(seg);
            throw new Reply(404, "Not found: " + req.HttpMethod + " " + path);
        }

        private string Ui(string path) { return _prefix + "ui/" + path; }

        private string Email(string userId) { return _seed.Field(userId, "email"); }

        // ---- CIS ----
        private object CisUser(JToken u)
        {
            return new
            {
                UserId = (string)u["userId"],
                FirstName = (string)u["firstName"],
                LastName = (string)u["lastName"],
                FullName = u["firstName"] + " " + u["lastName"],
                EmailAddress = (string)u["email"],
                EmployeeId = (string)u["employeeId"]
            };
        }

        // ---- ServiceNow Table API ----
        private object ServiceNow(HttpListenerRequest req, string table)
        {
            var auth = BasicCredentials(req);
            // Only the user-name half of the Basic credentials is compared with snowUser and the
            // password is not checked, unlike ServiceNow, which answers a wrong password with 401.
            if (auth == null || auth[0] != _seed.Credential("snowUser")) throw new Reply(401, "User Not Authenticated");

            IEnumerable<Dictionary<string, string>> rows;
            var snow = _seed.Data["serviceNow"];
            switch (table)
            {
                case "u_infobankapprovals":
                    rows = snow["approvals"].Select(a => new Dictionary<string, string>
                    {
                        ["tsk_number"] = (string)a["number"], ["tsk_short_description"] = (string)a["description"],
                        ["reqfor_name"] = _seed.Name((string)a["requestedFor"]), ["au_email"] = Email((string)a["approver"]),
                        ["au_name"] = _seed.Name((string)a["approver"]), ["approver_sys_id"] = (string)a["sysId"],
                        ["approver_state"] = (string)a["state"]
                    });
                    break;
                case "u_infobankrequests":
                    rows = snow["requests"].Select(r => new Dictionary<string, string>
                    {
                        ["ri_number"] = (string)r["number"], ["ri_sys_id"] = (string)r["sysId"],
                        ["ri_short_description"] = (string)r["description"], ["ri_state"] = (string)r["state"],
                        ["reqfor_name"] = _seed.Name((string)r["requestedFor"]), ["reqfor_email"] = Email((string)r["requestedFor"]),
                        ["reqfor_sys_id"] = _seed.Field((string)r["requestedFor"], "snowSysId"),
                        ["openedby_email"] = Email((string)r["openedBy"]), ["openedby_sys_id"] = _seed.Field((string)r["openedBy"], "snowSysId"),
                        ["au_sys_id"] = _seed.Field((string)r["approver"], "snowSysId")
                    });
                    break;
                case "u_infobankincidents":
                    rows = snow["incidents"].Select(i => new Dictionary<string, string>
                    {
                        ["i_number"] = (string)i["number"], ["i_sys_id"] = (string)i["sysId"],
                        ["i_short_description"] = (string)i["description"], ["i_state"] = (string)i["state"],
                        ["au_name"] = _seed.Name((string)i["affected"]), ["au_email"] = Email((string)i["affected"]),
                        ["au_sys_id"] = _seed.Field((string)i["affected"], "snowSysId"),
                        ["cu_email"] = Email((string)i["caller"]), ["cu_sys_id"] = _seed.Field((string)i["caller"], "snowSysId")
                    });
                    break;
                default:
                    throw new Reply(400, "Invalid table " + table);
            }

            // sysparm_limit and sysparm_offset are not read, so every matching row comes back in
            // one response, whereas the ServiceNow Table API pages results with them.
            string query = req.QueryString["sysparm_query"];
            if (!string.IsNullOrEmpty(query)) rows = rows.Where(r => Matches(r, query));
            string fields = req.QueryString["sysparm_fields"];
            if (!string.IsNullOrEmpty(fields))
            {
                var keep = fields.Split(',');
                rows = rows.Select(r => keep.Where(r.ContainsKey).ToDictionary(f => f, f => r[f]));
            }
            return new { result = rows.ToList() };
        }

        /// <summary>
        /// Encoded query: terms joined by ^ (and) or ^OR (or, with the term before); each term is
        /// field=value or field!=value.
        /// </summary>
        private static bool Matches(Dictionary<string, string> row, string query)
        {
            var groups = new List<List<string>>();
            foreach (var term in query.Split('^'))
            {
                if (term.StartsWith("OR") && groups.Count > 0) groups[groups.Count - 1].Add(term.Substring(2));
                else groups.Add(new List<string> { term });
            }
            // Each term is split on its first = or != and compared as an exact, case-sensitive
            // string, with a field the row lacks counting as null. Terms using ServiceNow's other
            // operators, such as LIKE, STARTSWITH, IN or ORDERBY, contain no = and get a 400 here,
            // where ServiceNow would apply them. Example: a=1^ORa=2^b!=3 becomes the groups [a=1,
            // a=2] and [b!=3], so a row needs a equal to 1 or 2 and b not equal to 3.
            return groups.All(g => g.Any(term =>
            {
                bool not = term.Contains("!=");
                var parts = term.Split(new[] { not ? "!=" : "=" }, 2, StringSplitOptions.None);
                if (parts.Length < 2) throw new Reply(400, "Unsupported query term " + term);
                row.TryGetValue(parts[0], out var value);
                return (value == parts[1]) != not;
            }));
        }

        // ---- Fusion gateway, SAP Concur, Interview Scoring ----
        private object Fusion()
        {
            return _seed.Data["fusion"].Select(f => new
            {
                Assignee = Email((string)f["assignee"]),
                TaskNumber = (string)f["taskNumber"],
                Title = (string)f["title"],
                TaskType = (string)f["taskType"],
                FromUser = _seed.Name((string)f["fromUser"])
            });
        }

        private object SapConcur()
        {
            return _seed.Data["sapConcur"].Select(t => new
            {
                taskType = (string)t["taskType"],
                assignee = Email((string)t["assignee"]),
                fromUser = _seed.Name((string)t["fromUser"]),
                taskNumber = (string)t["taskNumber"],
                taskSummary = (string)t["taskSummary"],
                taskLink = Ui("sapconcur/" + t["taskNumber"])
            });
        }

        private object Isc()
        {
            return _seed.Data["interviewScoring"].Select(t => new
            {
                userId = (string)t["userId"],
                url = Ui("isc/" + t["id"]),
                taskName = (string)t["taskName"],
                summary = (string)t["summary"]
            });
        }

        // ---- SailPoint ----
        private object SailPointToken(HttpListenerRequest req)
        {
            var auth = BasicCredentials(req);
            var form = Form(req);
            if (form["grant_type"] != "client_credentials") throw new Reply(400, "unsupported_grant_type");
            if (auth == null || auth[0] != _seed.Credential("sailPointClientId") || auth[1] != _seed.Credential("sailPointClientKey"))
                throw new Reply(401, "invalid_client");
            return new { access_token = NewToken(), token_type = "bearer", expires_in = 3600 };
        }

        private object SailPointReviews(HttpListenerRequest req, string phase)
        {
            RequireBearer(req);
            if (phase != "active" && phase != "end") throw new Reply(404, "No phase " + phase);
            return _seed.Data["sailPoint"]
                .Where(r => string.Equals((string)r["phase"], phase, StringComparison.OrdinalIgnoreCase))
                .Select(r => new
                {
                    name = (string)r["name"],
                    phase = (string)r["phase"],
                    certifiers = r["certifiers"].Select(c => _seed.Field((string)c, "employeeId")).ToList(),
                    webUrl = Ui("sailpoint/" + r["id"]),
                    expiration = (string)r["expiration"]
                });
        }

        // ---- Workday ----
        private object WorkdayToken(HttpListenerRequest req)
        {
            var form = Form(req);
            if (form["grant_type"] != "refresh_token") throw new Reply(400, "unsupported_grant_type");
            if (form["client_id"] != _seed.Credential("workdayClientId") || form["client_secret"] != _seed.Credential("workdayClientSecret")
                || form["refresh_token"] != _seed.Credential("workdayRefreshToken"))
                throw new Reply(401, "invalid_client");
            return new { access_token = NewToken(), token_type = "Bearer" };
        }

        private object WorkdayMapping(HttpListenerRequest req)
        {
            RequireBearer(req);
            return new
            {
                Report_Entry = _seed.Data["users"].Where(u => (string)u["workdayId"] != null)
                    .Select(u => new { PreviousID = (string)u["employeeId"], Employee_ID = (string)u["workdayId"] })
            };
        }

        private object WorkdayTasks(HttpListenerRequest req)
        {
            RequireBearer(req);
            string worker = req.QueryString["worker"];
            return new
            {
                Report_Entry = _seed.Data["workday"].Where(t => _seed.Field((string)t["worker"], "workdayId") == worker)
                    .Select(t => new { Overall_Business_Process = (string)t["process"], Business_Process_Event = (string)t["event"], Created_Moment = ((DateTime)t["created"]).ToString("s") })
            };
        }

        // ---- Alfresco ----
        private object AlfrescoToken(HttpListenerRequest req)
        {
            var form = Form(req);
            if (form["grant_type"] != "password" || form["username"] != _seed.Credential("alfrescoUser") || form["password"] != _seed.Credential("alfrescoPassword"))
                throw new Reply(401, "invalid_grant");
            return new { access_token = NewToken(), token_type = "bearer" };
        }

        private object AlfrescoExchange(HttpListenerRequest req)
        {
            RequireBearer(req);
            return new { entry = new { id = "TICKET_" + NewToken(), userId = _seed.Credential("alfrescoUser") } };
        }

        private object AlfrescoTasks(HttpListenerRequest req)
        {
            var auth = req.Headers["Authorization"];
            string ticket = auth != null && auth.StartsWith("Basic ") ? Encoding.ASCII.GetString(Convert.FromBase64String(auth.Substring(6))) : null;
            lock (_tokens) if (ticket == null || !ticket.StartsWith("TICKET_") || !_tokens.Contains(ticket.Substring(7))) throw new Reply(401, "Authentication failed");

            // where=(assignee='userId')
            string where = req.QueryString["where"] ?? "";
            // Only the text after assignee=' up to the next quote is taken from where, and any
            // other condition is ignored, whereas Alfresco also applies the other where conditions
            // it supports. A clause written with spaces, such as (assignee = 'ben'), is not found,
            // so every task is returned.
            int start = where.IndexOf("assignee='", StringComparison.Ordinal);
            string assignee = start < 0 ? null : where.Substring(start + 10).Split('\'')[0];
            // skipCount is not read, so paging always starts at the first task, unlike Alfresco,
            // which skips that many entries first.
            int max = int.TryParse(req.QueryString["maxItems"], out var m) ? m : 100;
            var entries = _seed.Data["alfresco"]
                .Where(t => assignee == null || string.Equals((string)t["assignee"], assignee, StringComparison.OrdinalIgnoreCase))
                .Take(max)
                .Select(t => new
                {
                    entry = new
                    {
                        id = (string)t["id"],
                        name = (string)t["name"],
                        created = (DateTime)t["created"],
                        dueAt = (DateTime?)t["due"],
                        processDefinitionName = (string)t["processDefinitionName"],
                        processInstanceStartUserId = (string)t["startedBy"],
                        assignee = new { id = (string)t["assignee"], firstName = _seed.Field((string)t["assignee"], "firstName"), lastName = _seed.Field((string)t["assignee"], "lastName") }
                    }
                }).ToList();
            // The pagination object carries only count and maxItems; Alfresco's list responses
            // also report hasMoreItems, skipCount and totalItems.
            return new { list = new { pagination = new { count = entries.Count, maxItems = max }, entries } };
        }

        // ---- item pages behind the links ----
        private string Page(string[] seg)
        {
            string title = WebUtility.HtmlEncode(string.Join(" / ", seg.Skip(1).Select(Uri.UnescapeDataString)));
            string id = Uri.UnescapeDataString(seg.Last());
            var found = _seed.Data.Descendants().OfType<JObject>()
                .Where(o => o.Properties().Any(p => (p.Name == "id" || p.Name == "sysId" || p.Name == "number" || p.Name == "taskNumber" || p.Name == "requestNumber") && (string)p.Value == id));
            var sb = new StringBuilder("<html><head><title>" + title + "</title></head><body><h1>" + title + "</h1>");
            foreach (var o in found) sb.Append("<pre>" + WebUtility.HtmlEncode(o.ToString()) + "</pre>");
            return sb.Append("</body></html>").ToString();
        }

        // ---- helpers ----
        private string NewToken()
        {
            // Tokens from all three token routes share this one set and are never removed.
            // RequireBearer therefore accepts a SailPoint token on the Workday and Alfresco
            // exchange routes and the reverse, and the expires_in given by SailPointToken is never
            // enforced. The real services accept only their own tokens, and SailPoint's expire.
            var t = Guid.NewGuid().ToString("N");
            lock (_tokens) _tokens.Add(t);
            return t;
        }

        private void RequireBearer(HttpListenerRequest req)
        {
            var auth = req.Headers["Authorization"];
            bool ok;
            lock (_tokens) ok = auth != null && auth.StartsWith("Bearer ") && _tokens.Contains(auth.Substring(7));
            if (!ok) throw new Reply(401, "invalid_token");
        }

        private static string[] BasicCredentials(HttpListenerRequest req)
        {
            var auth = req.Headers["Authorization"];
            if (auth == null || !auth.StartsWith("Basic ")) return null;
            return Encoding.ASCII.GetString(Convert.FromBase64String(auth.Substring(6))).Split(new[] { ':' }, 2);
        }

        /// <summary>
        /// The url-encoded form of a POST (System.Web's parser is left alone: loaded in a test
        /// process it would take over that process's configuration).
        /// </summary>
        private static System.Collections.Specialized.NameValueCollection Form(HttpListenerRequest req)
        {
            var form = new System.Collections.Specialized.NameValueCollection();
            using (var r = new StreamReader(req.InputStream, Encoding.UTF8))
                foreach (var pair in r.ReadToEnd().Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var kv = pair.Split(new[] { '=' }, 2);
                    form[WebUtility.UrlDecode(kv[0])] = kv.Length > 1 ? WebUtility.UrlDecode(kv[1]) : "";
                }
            return form;
        }
    }
}
