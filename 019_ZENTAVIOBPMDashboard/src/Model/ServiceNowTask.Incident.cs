/*
 * Deserialization target for one incident row. The source fields carry prefixes: "i_" for the
 * incident, "au_" for the affected user and "cu_" for the caller. CategoryName is a fixed
 * "Incidents" label that is not mapped from the data.
 */
using Newtonsoft.Json;
using System.Web;
using System.Xml.Serialization;

namespace ZENTAVIO.BPM.Dashboard.Model
{
    public class ServiceNowIncident
    {
        [JsonProperty(PropertyName = "i_short_description")]
        public string ShortDescription { get; set; }

        [JsonProperty(PropertyName = "i_number")]
        public string IncidentNumber { get; set; }

        /// <summary>
        /// The affected user's name comes from au_name, and the caller's details come from the cu_
        /// fields.
        /// </summary>
        [JsonProperty(PropertyName = "au_name")]
        public string AffectedUser { get; set; }

        [JsonProperty(PropertyName = "cu_email")]
        public string CallerEmail { get; set; }

        [JsonProperty(PropertyName = "au_email")]
        public string AffectedUserEmail { get; set; }

        /// <summary>
        /// sys_id fields hold record identifiers, kept apart from the names and emails.
        /// </summary>
        [JsonProperty(PropertyName = "i_sys_id")]
        public string IncidentSnowId { get; set; }

        [JsonProperty(PropertyName = "au_sys_id")]
        public string AffectedUserSnowId { get; set; }
        [JsonProperty(PropertyName = "cu_sys_id")]
        public string CallerSnowId { get; set; }


        [JsonIgnore]
        public static string CategoryName => "Incidents";




    }
}
