/*
 * Test page that calls the configured endpoint with a GET request, authenticating with the Windows
 * credentials of the process. The raw JSON is written to the response and saved to the same fixed
 * local file the other test pages use. It is then deserialized into a list of tasks.
 */
using ZENTAVIO.BPM.Dashboard.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace ZENTAVIO.BPM.Dashboard
{
    public class Test3 : Page
    {
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            HttpClientHandler httpHandler = new HttpClientHandler()
            {
                UseDefaultCredentials = true,
            };
            HttpClient client = new HttpClient(httpHandler);
            client.BaseAddress = new Uri(ConfigurationManager.AppSettings["SAP_CONCUR_URL"]);
            client.DefaultRequestHeaders.Clear();
            client.DefaultRequestHeaders.ConnectionClose = true;

            var req = new HttpRequestMessage(HttpMethod.Get, "");
            var task = client.SendAsync(req);
            HttpResponseMessage response = task.Result;
            // An error status throws here, so nothing is written or saved on failure.
            response.EnsureSuccessStatusCode();
            string result = response.Content.ReadAsStringAsync().Result;
            Response.Write(result);
            File.WriteAllText("e:\\Log_files\\bpmda\\Result.txt", result);
            List<SAPConcurTask> lst = JsonConvert.DeserializeObject<List<SAPConcurTask>>(result);
        }
    }
}
