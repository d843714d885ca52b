/*
 * Deserializes response bodies with Json.NET, allowing non-public default constructors and,
 * through NonPublicPropertiesResolver, properties with private or protected setters. A fresh
 * resolver per call collects the names of such properties actually written. If any were written,
 * an error naming the target type is logged, but the result is still returned.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Zentavio.Common.Logging;
using Newtonsoft.Json;

namespace Zentavio.Common.Client
{
  public class NewtonsoftJsonDeserializer : IRestClientDeserializer
  {
    private static readonly ILoggerAdapter Log = Zentavio.Common.Logging.LogManager.Instance.GetLogger(typeof(NewtonsoftJsonDeserializer));
    public T Deserialize<T>(string content)
    {
      var resolver = new NonPublicPropertiesResolver();
      var serializer = new JsonSerializer
      {
        ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
        ContractResolver = resolver
      };

      using (var sr = new StringReader(content))
      {
        using (var reader = new JsonTextReader(sr))
        {
          var result = serializer.Deserialize<T>(reader);
          if (resolver.NonPublicPropertiesWereDeserialized)
          {
            Log.Error(string.Format("Non-public member(s) were detected during deserialization of type {0}: ", PrettyTypeName(typeof (T))) +
                      string.Format("{0}", string.Join(",", resolver.NonPublicProperties)));
          }

          return result;
        }
      }
    }

    /// <summary>
    /// Drops the arity suffix and recurses into the type arguments, so List&lt;int&gt; gives
    /// List&lt;System.Int32&gt;. Non-generic types use their full name.
    /// </summary>
    private static string PrettyTypeName(Type t)
    {
      return t.IsGenericType ? 
        string.Format("{0}", t.Name.Substring(0, t.Name.LastIndexOf("`", System.StringComparison.InvariantCulture))) + 
        string.Format("<{0}>", string.Join(", ", t.GetGenericArguments().Select(PrettyTypeName))) : t.FullName;
    }
  }
}
