using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZENTAVIO.BPM.Dashboard.Model
{
    /// <summary>
    /// One pending approval of the SAP Concur feed.
    /// </summary>
    public class SAPConcurTask
    {
        public string taskType { get; set; }
        public string assignee { get; set; }
        public string fromUser { get; set; }
        public string taskNumber { get; set; }
        public string taskSummary { get; set; }
        public string taskLink { get; set; }
    }

    /// <summary>
    /// One SailPoint access review; certifiers are employee ids.
    /// </summary>
    public class SailPointAccessReview
    {
        public string name { get; set; }
        public string phase { get; set; }
        public List<string> certifiers { get; set; }
        public string webUrl { get; set; }
        public string expiration { get; set; }
    }

    public class SailPointOauthToken
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }
    }

    /// <summary>
    /// The ServiceNow Table API wraps every row list in "result".
    /// </summary>
    public class ServiceNowApprovalResponse
    {
        [JsonProperty(PropertyName = "result")]
        public List<ServiceNowApproval> Result { get; set; }
    }

    public class ServiceNowRequestResponse
    {
        [JsonProperty(PropertyName = "result")]
        public List<ServiceNowRequest> Result { get; set; }
    }

    public class ServiceNowIncidentResponse
    {
        [JsonProperty(PropertyName = "result")]
        public List<ServiceNowIncident> Result { get; set; }
    }
}
