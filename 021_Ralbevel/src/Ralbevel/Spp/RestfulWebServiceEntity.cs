/*
 * Carries one REST call's settings as auto-properties: category and service ids, HTTP verb, URI,
 * request text, request type and a SuspendJobOnError flag.
 */
using System;
using SPPBusinessProcess;
using static SPPBusinessProcess.SPPEnumerations;

namespace Ralbevel.Spp
{
    [Serializable]
    public class RestfulWebServiceEntity
    {
        public String CategoryId { get; set; }
        public String WebServiceId { get; set; }
        public eHttpVerb HttpVerb { get; set; }
        public String Uri { get; set; }
        public String Request { get; set; }
        public eRequestType RequestType { set; get; }
        public Boolean SuspendJobOnError { set; get; }
    }
}
