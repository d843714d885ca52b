/*
 * Deserializes response bodies with RestSharp's bundled SimpleJson instead of Json.NET.
 */
using RestSharp;

namespace Zentavio.Common.Client
{
  public class RestDefaultSerializer : IRestClientDeserializer
  {
    public T Deserialize<T>(string content)
    {
      return SimpleJson.DeserializeObject<T>(content);
    }
  }
}
