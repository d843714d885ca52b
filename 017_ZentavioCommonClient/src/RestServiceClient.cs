using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using RestSharp;

namespace Zentavio.Common.Client
{
  public interface IRestServiceClient
  {
    /// <summary>
    /// Registers default header parameters for http requests
    /// </summary>
    /// <param name="parameters">Parameter(s)</param>
    void RegisterDefaultHeaderParameters(params KeyValuePair<string, string>[] parameters);

    /// <summary>
    /// Performs a Get request without a return type
    /// </summary>
    /// <param name="relativeUrl">Relative path</param>
    /// <param name="parameters">Http Header parameters</param>
    /// <param name="requestFormat">Request Format</param>
    void Get(string relativeUrl, List<Parameter> parameters = null, DataFormat requestFormat = DataFormat.Json);
    
    /// <summary>
    /// Performs a Get request
    /// </summary>
    /// <typeparam name="TReturn">Return type</typeparam>
    /// <param name="relativeUrl">Relative path</param>
    /// <param name="parameters">Http Header parameters</param>
    /// <param name="requestFormat">Request Format</param>
    /// <returns>Return type object</returns>
    TReturn Get<TReturn>(string relativeUrl, List<Parameter> parameters = null, DataFormat requestFormat = DataFormat.Json) where TReturn : new();
    
    /// <summary>
    /// Performs a Non-Parameter based Post request without  a return type
    /// </summary>
    /// <param name="relativeUrl">Relative path</param>
    /// <param name="parameters">Http Header parameters</param>
    /// <param name="requestFormat">Request Format</param>
    void Post(string relativeUrl, List<Parameter> parameters = null, DataFormat requestFormat = DataFormat.Json);
    
    /// <summary>
    /// Performs a Non-Parameter based Post request
    /// </summary>
    /// <typeparam name="TReturn">Return type</typeparam>
    /// <param name="relativeUrl">Relative path</param>
    /// <param name="parameters">Http Header parameters</param>
    /// <param name="requestFormat">Request Format</param>
    /// <returns>Return type object</returns>
    TReturn Post<TReturn>(string relativeUrl, List<Parameter> parameters = null, DataFormat requestFormat = DataFormat.Json) where TReturn : new();
    
    /// <summary>
    /// Performs a Post request without a return type
    /// </summary>
    /// <param name="relativeUrl">Relative path</param>
    /// <param name="requestData">Data to post to the service</param>
    /// <param name="requestFormat">Request Format</param>
    void Post(string relativeUrl, object requestData, DataFormat requestFormat = DataFormat.Json);
    
    /// <summary>
    /// Performs a Post request
    /// </summary>
    /// <typeparam name="TReturn">Return type</typeparam>
    /// <param name="relativeUrl">Relative path</param>
    /// <param name="requestData">Data to post to the service</param>
    /// <param name="requestFormat">Request Format</param>
    /// <returns>Return type object</returns>
    TReturn Post<TReturn>(string relativeUrl, object requestData, DataFormat requestFormat = DataFormat.Json) where TReturn : new();
    
    /// <summary>
    /// Performs a Put request without a return type
    /// </summary>
    /// <param name="relativeUrl">Relative path</param>
    /// <param name="requestData">Data to post to the service</param>
    /// <param name="requestFormat">Request Format</param>
    void Put(string relativeUrl, object requestData, DataFormat requestFormat = DataFormat.Json);
    
    /// <summary>
    /// Performs a Put request
    /// </summary>
    /// <typeparam name="TReturn">Return type</typeparam>
    /// <param name="relativeUrl">Relative path</param>
    /// <param name="requestData">Data to post to the service</param>
    /// <param name="parameters">Http Header parameters</param>
    /// <param name="requestFormat">Request Format</param>
    /// <returns>Return type object</returns>
    TReturn Put<TReturn>(string relativeUrl, object requestData, List<Parameter> parameters = null, DataFormat requestFormat = DataFormat.Json) where TReturn : new();
  
    /// <summary>
    /// Performs a Delete request
    /// </summary>
    /// <param name="relativeUrl">Relative path</param>
    /// <param name="parameters">Http Header parameters</param>
    /// <param name="requestFormat">Request Format</param>
    void Delete(string relativeUrl, List<Parameter> parameters = null, DataFormat requestFormat = DataFormat.Json);
  }

  /// <summary>
  /// Each request builds a new RestSharp client with the base URL, proxy, deserializer and default
  /// headers. Every non-2xx reply or transport error is raised as an ApplicationException.
  /// </summary>
  public class RestServiceClient : IRestServiceClient
  {
    private readonly string _baseUrl;
    private readonly IRestClientDeserializer _deserializer;
    private readonly IWebProxy _proxy;
    private KeyValuePair<string, string>[] _defaultHeaderParameters;

    protected RestServiceClient(string baseUrl)
    {
      _baseUrl = baseUrl;
      _deserializer = new NewtonsoftJsonDeserializer();
    }

    /// <summary>
    /// A null deserializer falls back to the Newtonsoft one.
    /// </summary>
    protected RestServiceClient(string baseUrl, IRestClientDeserializer deserializer) : this(baseUrl)
    {
      _deserializer = deserializer ?? new NewtonsoftJsonDeserializer();
    }

    /// <summary>
    /// With no deserializer given, Newtonsoft is used. A null proxy leaves the client proxy null.
    /// </summary>
    protected RestServiceClient(string baseUrl, IWebProxy proxy) : this(baseUrl)
    {
      _proxy = proxy;
    }

    protected RestServiceClient(string baseUrl, IRestClientDeserializer deserializer, IWebProxy proxy) : this(baseUrl, deserializer)
    {
      _proxy = proxy;
    }

    public void Execute(RestRequest request)
    {
      var response = GetClient().Execute(request);
      ValidateTheResponse(response);
    }

    /// <summary>
    /// Data is returned only after validation passes. An empty successful body gives whatever the
    /// deserializer returns.
    /// </summary>
    public T Execute<T>(RestRequest request) where T : new()
    {
      var response = GetClient().Execute<T>(request);
      ValidateTheResponse(response);
      return response.Data;
    }

    /// <summary>
    /// Runs only for successful replies, after validation, so overrides see 2xx codes only.
    /// </summary>
    public virtual void OnResponse(HttpStatusCode code, string response)
    {
      
    }

    public TReturn Get<TReturn>(
      string relativeUrl,
      List<Parameter> parameters = null,
      DataFormat requestFormat = DataFormat.Json) where TReturn : new()
    {
      return Execute<TReturn>(CreateRequest(relativeUrl, parameters, null, requestFormat));
    }

    public void Get(
      string relativeUrl,
      List<Parameter> parameters = null,
      DataFormat requestFormat = DataFormat.Json)
    {
      Execute(CreateRequest(relativeUrl, parameters, null, requestFormat));
    }

    public void Post(
      string relativeUrl,
      List<Parameter> parameters = null,
      DataFormat requestFormat = DataFormat.Json)
    {
      Execute(CreateRequest(relativeUrl, parameters, null, requestFormat, Method.POST));
    }

    public TReturn Post<TReturn>(
      string relativeUrl,
      List<Parameter> parameters = null,
      DataFormat requestFormat = DataFormat.Json) where TReturn : new()
    {
      return Execute<TReturn>(CreateRequest(relativeUrl, parameters, null, requestFormat, Method.POST));
    }

    public void Post(
      string relativeUrl,
      object requestData,
      DataFormat requestFormat = DataFormat.Json)
    {
      Execute(CreateRequest(relativeUrl, null, requestData, requestFormat, Method.POST));
    }

    public TReturn Post<TReturn>(
      string relativeUrl,
      object requestData,
      DataFormat requestFormat = DataFormat.Json) where TReturn : new()
    {
      return Execute<TReturn>(CreateRequest(relativeUrl, null, requestData, requestFormat, Method.POST));
    }

    public void Put(
      string relativeUrl,
      object requestData,
      DataFormat requestFormat = DataFormat.Json)
    {
      Execute(CreateRequest(relativeUrl, null, requestData, requestFormat, Method.PUT));
    }

    public TReturn Put<TReturn>(
      string relativeUrl,
      object requestData,
      List<Parameter> parameters = null,
      DataFormat requestFormat = DataFormat.Json) where TReturn : new()
    {
      return Execute<TReturn>(CreateRequest(relativeUrl, parameters, requestData, requestFormat, Method.PUT));
    }

    public void Delete(
      string relativeUrl,
      List<Parameter> parameters = null,
      DataFormat requestFormat = DataFormat.Json)
    {
      Execute(CreateRequest(relativeUrl, parameters, null, requestFormat, Method.DELETE));
    }

    /// <summary>
    /// Replaces any earlier registration rather than adding to it. It takes effect from the next
    /// request, since clients are built per call.
    /// </summary>
    public void RegisterDefaultHeaderParameters(params KeyValuePair<string, string>[] parameters)
    {
      _defaultHeaderParameters = parameters;
    }

    protected virtual void ValidateTheResponse(IRestResponse response)
    {
      // A response that never reached the server has status 0, so it also fails the 2xx check.
      var statusCode = (int) response.StatusCode;

      if (response.ErrorException != null || statusCode < 200 || statusCode >= 300)
      {
        var exceptionContents = "No content received.";

        if (response.Content != null)
        {
          // The message body is cut to 1000 characters so a large error page does not swamp the
          // exception. A 5000-character body keeps its first 1000.
          exceptionContents = response.Content.Length > 1000 ? response.Content.Substring(0, 1000) : response.Content;
        }

        throw new ApplicationException($"An error occurred while performing the request. The response received from the server: {exceptionContents}. HTTP response status code: {statusCode}", response.ErrorException);
      }

      OnResponse(response.StatusCode, response.Content);
    }

    /// <summary>
    /// Virtual, so subclasses can replace client construction, for example to add authenticators.
    /// </summary>
    protected virtual CustomDeserialiserRestClient GetClient()
    {
      var client = new CustomDeserialiserRestClient(_baseUrl, _deserializer)
        {
         Proxy = _proxy
        };

      if (_defaultHeaderParameters == null)
      {
        return client;
      }

      foreach (var headerParameter in _defaultHeaderParameters)
      {
        client.AddDefaultHeader(headerParameter.Key, headerParameter.Value);
      }

      return client;
    }

    private static RestRequest CreateRequest(
      string relativeUrl,
      IEnumerable<Parameter> parameters = null,
      object body = null,
      DataFormat requestFormat = DataFormat.Json,
      Method method = Method.GET)
    {
      // UseDefaultCredentials sends the process's Windows credentials with every request.
      var request = new RestRequest(relativeUrl)
      {
        Method = method,
        RequestFormat = requestFormat,
        UseDefaultCredentials = true
      };

      if (parameters != null)
      {
        foreach (var param in parameters)
        {
          request.AddParameter(param);
        }
      }

      // The body is serialised in the request's RequestFormat, which defaults to JSON.
      if (body != null)
      {
        request.AddBody(body);
      }
      return request;
    }
  }
}
