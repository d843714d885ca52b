/*
 * Parses JSON text as a JObject and returns the token at a JSONPath expression converted to
 * string.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Microsoft.SharePoint.Client;
using SPPBusinessProcess;
using Ralbevel.Common;
using Ralbevel.Spp;
using System.Windows.Forms;

namespace Ralbevel.Spp
{
    public static class JSONPathHelper
    {
        public static string Select(string jsonValue, string path)
        {
            Newtonsoft.Json.Linq.JObject jsobJs = Newtonsoft.Json.Linq.JObject.Parse(jsonValue);
            // Returns null when nothing matches the path; an object or array token fails the
            // string conversion.
            return (string)jsobJs.SelectToken(path);
        }
    }
}
