/*
 * Contract for turning a response body string into a typed object.
 */
namespace Zentavio.Common.Client
{
  public interface IRestClientDeserializer
  {
    T Deserialize<T>(string content);
  }
}
