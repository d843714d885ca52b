/*
 * Json.NET contract resolver that lets properties with private or protected setters be populated.
 * It records the names of those actually set, in a set shared with every wrapped value provider.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Zentavio.Common.Client
{
  public class NonPublicPropertiesResolver : DefaultContractResolver
  {
    private readonly HashSet<string> _nonPublicProperties = new HashSet<string>();

    public bool NonPublicPropertiesWereDeserialized
    {
      get { return _nonPublicProperties.Any(); }
    }

    public IEnumerable<string> NonPublicProperties
    {
      get { return _nonPublicProperties; }
    }

    protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
    {
      var prop = base.CreateProperty(member, memberSerialization);

      var pi = member as PropertyInfo;

      if (pi != null && pi.CanWrite)
      {
        prop.Writable = true;

        var setter = pi.GetSetMethod(true);
        
        // GetSetMethod(true) is needed so that non-public setters are returned at all. Internal
        // setters are still made writable but are not recorded.
        if (setter.IsPrivate || setter.IsFamily)
        {
          prop.ValueProvider = new InterceptNonPublicPropertyValueProvider(pi.Name, prop.ValueProvider, _nonPublicProperties);
        }
      }

      return prop;
    }
  }
}
