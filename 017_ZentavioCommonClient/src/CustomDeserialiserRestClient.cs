/*
 * Provides a RestSharp client whose typed Execute runs the request untyped, then converts the body
 * with an injected IRestClientDeserializer instead of RestSharp's own handlers.
 */
using RestSharp;
using RestSharp.Extensions;

namespace Zentavio.Common.Client
{
  /// <summary>
  /// Customise Rest Client's execute method
  /// </summary>
  public class CustomDeserialiserRestClient : RestClient
  {
    private readonly IRestClientDeserializer _deserializer;

    public CustomDeserialiserRestClient(IRestClientDeserializer deserializer)
      : this(null, deserializer)
    {
    }

    public CustomDeserialiserRestClient(string baseUrl, IRestClientDeserializer deserializer)
      : base(baseUrl)
    {
      _deserializer = deserializer;
    }

    /// <summary>
    /// The request's OnBeforeDeserialization hook sees the raw response first. The body is
    /// deserialized only when no transport error was recorded. Exceptions from conversion or
    /// deserialization are stored on the response with Error status rather than thrown.
    /// </summary>
    public override IRestResponse<T> Execute<T>(IRestRequest request)
    {
      var response = Execute(request);
      request.OnBeforeDeserialization(response);

      // Created up front so the catch block still has a response to fill if ToAsyncResponse
      // throws.
      IRestResponse<T> restResponse = new RestResponse<T>();
      try
      {
        restResponse = response.ToAsyncResponse<T>();
        restResponse.Request = request;
        if (restResponse.ErrorException == null)
        {
          restResponse.Data = _deserializer.Deserialize<T>(restResponse.Content);
        }
      }
      catch (System.Exception ex)
      {
        restResponse.ResponseStatus = ResponseStatus.Error;
        restResponse.ErrorMessage = ex.Message;
        restResponse.ErrorException = ex;
      }
      return restResponse;
    }
  }
}
