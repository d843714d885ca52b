using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using DashboardSystems;
using log4net.Config;
using Microsoft.Practices.Unity.InterceptionExtension;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Unity;
using Zentavio.Common.Client;
using Zentavio.Common.Logging;

namespace CommonClientExample
{
    /// <summary>
    /// RestParameterHelper.GetParameters turns these properties into the request's parameter list.
    /// </summary>
    public class TableQuery { public string Sysparm_query { get; set; } public string Sysparm_fields { get; set; } }

    /// <summary>
    /// The Table API wraps rows in a top-level result array, which this shape deserializes.
    /// </summary>
    public class TableResult<T> { public List<T> Result { get; set; } }

    public class Request
    {
        [JsonProperty("ri_number")] public string Number { get; set; }
        [JsonProperty("ri_short_description")] public string Description { get; set; }
        [JsonProperty("reqfor_name")] public string RequestedFor { get; set; }
    }

    public interface IRequestTable { List<Request> Requests(string query); }

    // A client of the ServiceNow Table API; [LogMethods] logs each call made through the interception proxy.
    [LogMethods]
    public class RequestTableClient : RestServiceClient, IRequestTable
    {
        public RequestTableClient(string tableApiUrl, string user) : base(tableApiUrl)
        {
            // Basic auth with the user name and an empty password. For user "svc" the header is
            // "Basic c3ZjOg==". A missing setting concatenates as null and yields the encoding of
            // just ":".
            RegisterDefaultHeaderParameters(new KeyValuePair<string, string>("Authorization", "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(user + ":"))));
        }

        public List<Request> Requests(string query)
        {
            // Asks only for the three columns that Request maps.
            var parameters = RestParameterHelper.GetParameters(new TableQuery { Sysparm_query = query, Sysparm_fields = "ri_number,ri_short_description,reqfor_name" });
            // Reads table u_infobankrequests under the base URL and hands back the Result list of
            // the parsed response.
            return Get<TableResult<Request>>("u_infobankrequests", parameters.ToList()).Result;
        }
    }

    /// <summary>
    /// Lists ServiceNow requests through 017's REST client, logging with 018. Without a URL it starts the REST
    /// stand-ins of stubs/DashboardSystems in-process on 127.0.0.1:18461.
    /// Usage: CommonClientExample [table API url, "" for the stand-in] [sysparm_query]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            XmlConfigurator.Configure();
            ILoggerAdapter log = LogManager.Instance.GetLogger(typeof(Program));
            string url = args.Length > 0 && args[0] != "" ? args[0] : null;
            // The default encoded query matches rows whose ri_state is 1 or 2.
            string query = args.Length > 1 ? args[1] : "ri_state=1^ORri_state=2";
            RestSystems standIn = null;
            if (url == null)
            {
                // Seeded from seed.json in the program's folder. It listens on the same address
                // that the URL below uses.
                standIn = new RestSystems(new Seed(JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")))), "http://127.0.0.1:18461/");
                url = "http://127.0.0.1:18461/snow/api/now/table/";
                log.Info("Started the outside-system stand-ins on http://127.0.0.1:18461/");
            }
            try
            {
                // Requests must be called on the returned proxy for the logging interception to
                // apply. A call on the client object itself would bypass it.
                IRequestTable table = Intercept.ThroughProxy<IRequestTable>(
                    new RequestTableClient(url, ConfigurationManager.AppSettings["ServiceNowUser"]), new UnityContainer());
                List<Request> requests = table.Requests(query);
                log.Info(string.Format("{0} request(s) match {1}", requests.Count, query));
                foreach (Request r in requests)
                    Console.WriteLine("  {0}  {1} (for {2})", r.Number, r.Description, r.RequestedFor);
                return 0;
            }
            catch (ApplicationException e)
            {
                // Only ApplicationException becomes exit code 1. Any other exception leaves Main
                // after the finally block has run.
                log.Error(new LogData("The Table API call failed.", e));
                return 1;
            }
            finally { if (standIn != null) standIn.Dispose(); }
        }
    }
}
