/*
 * Deserialization target for one approval row. JsonProperty maps the prefixed source fields onto
 * readable property names. CategoryName is a fixed label that is not part of the row.
 */
using Newtonsoft.Json;
using System.Web;
using System.Xml.Serialization;

namespace ZENTAVIO.BPM.Dashboard.Model
{
    public class ServiceNowApproval
    {
        [JsonProperty(PropertyName = "tsk_short_description")]
        public string ShortDescription { get; set; }

        [JsonProperty(PropertyName = "tsk_number")]
        public string TaskNumber { get; set; }

        [JsonProperty(PropertyName = "reqfor_name")]
        public string RequestedFor { get; set; }

        [JsonProperty(PropertyName = "au_email")]
        public string ApproverEmail { get; set; }

        [JsonProperty(PropertyName = "au_name")]
        public string ApproverName { get; set; }

        /// <summary>
        /// Holds the approver record's id, taken from approver_sys_id, not the approval's own id.
        /// </summary>
        [JsonProperty(PropertyName = "approver_sys_id")]
        public string ApprovalSnowId { get; set; }

        [JsonIgnore]
        public static string CategoryName => "Approvals";
    }
}
