using RestSharp;
using RestSharp.Deserializers;
using Zentavio.Common.Client;

namespace ZENTAVIO.BPM.Dashboard.Clients
{
    /// <summary>
    /// RestSharp deserializer that reads JSON with Newtonsoft, so [JsonProperty] names apply.
    /// </summary>
    public class CustomRestSharpJsonDeserializer : IDeserializer
    {
        public T Deserialize<T>(IRestResponse response)
        {
            return new NewtonsoftJsonDeserializer().Deserialize<T>(response.Content);
        }
    }
}
