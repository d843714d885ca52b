/*
 * Deserialization target for one request row. The fields are prefixed by source: "ri_" for the
 * request item, "reqfor_" for the person it is for, "openedby_" for the opener and "au_" for the
 * approver. CategoryName is a fixed "Requests" label, not read from the data.
 */
using Newtonsoft.Json;
using System.Web;
using System.Xml.Serialization;

namespace ZENTAVIO.BPM.Dashboard.Model
{
    public class ServiceNowRequest
    {
        [JsonProperty(PropertyName = "ri_short_description")]
        public string ShortDescription { get; set; }

        [JsonProperty(PropertyName = "ri_number")]
        public string RequestNumber { get; set; }

        [JsonProperty(PropertyName = "reqfor_name")]
        public string RequestedFor { get; set; }

        [JsonProperty(PropertyName = "reqfor_email")]
        public string RequestedForEmail { get; set; }

        [JsonProperty(PropertyName = "openedby_email")]
        public string OpenedByEmail { get; set; }

        [JsonProperty(PropertyName = "ri_sys_id")]
        public string RequestSnowId { get; set; }

        /// <summary>
        /// Read from au_sys_id, the same JSON field name that the incident type maps to its
        /// affected user id.
        /// </summary>
        [JsonProperty(PropertyName = "au_sys_id")]
        public string ApproverSnowId { get; set; }

        [JsonProperty(PropertyName = "openedby_sys_id")]
        public string OpenedBySnowId { get; set; }

        [JsonProperty(PropertyName = "reqfor_sys_id")]
        public string RequestedForSnowId { get; set; }

        [JsonIgnore]
        public static string CategoryName => "Requests";
    }
}
