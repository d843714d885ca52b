/*
 * Test page that reads the review JSON saved by the Test page from a fixed local file, without any
 * network call. For each review whose certifier list contains a fixed id, it writes the first
 * certifier, the name and the expiration.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using RestSharp;
using RestSharp.Authenticators;
using Newtonsoft.Json;
using ZENTAVIO.BPM.Dashboard.Model;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZENTAVIO.BPM.Dashboard
{
    public class Test2 : Page
    {
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            string result = File.ReadAllText("e:\\Log_files\\bpmda\\Result.txt");
            List<SailPointAccessReview> lar = JsonConvert.DeserializeObject<List<SailPointAccessReview>>(result);
            CultureInfo provider = CultureInfo.InvariantCulture;
            string format = "ddd MMM dd HH:mm:ss yyyy";
            foreach (SailPointAccessReview ar in lar)
              if (ar.certifiers.Contains("012345"))
                Response.Write("\n<br/>" + ar.certifiers[0] + " - " + ar.name+ar.expiration);
        }
    }

}
