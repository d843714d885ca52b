using System.Collections.Generic;
using Newtonsoft.Json.Serialization;

namespace Zentavio.Common.Client
{
  /// <summary>
  /// Intercepts a call to IValueProvider.SetValue(object target, object value)
  /// in order to keep track of property names which are non-public
  /// </summary>
  public class InterceptNonPublicPropertyValueProvider : IValueProvider
  {
    private readonly string _propertyName;
    private readonly IValueProvider _interceptedValueProvider;
    private readonly HashSet<string> _nonPublicProperties;

    public InterceptNonPublicPropertyValueProvider(string propertyName, IValueProvider interceptedValueProvider, HashSet<string> nonPublicProperties)
    {
      _propertyName = propertyName;
      _interceptedValueProvider = interceptedValueProvider;
      _nonPublicProperties = nonPublicProperties;
    }

    /// <summary>
    /// Records the property name before delegating, so the name is listed even when the inner
    /// SetValue then throws.
    /// </summary>
    public void SetValue(object target, object value)
    {
      // The set is shared with the resolver and adding a name twice is harmless, so each property
      // is listed once.
      _nonPublicProperties.Add(_propertyName);
      _interceptedValueProvider.SetValue(target, value);
    }

    public object GetValue(object target)
    {
      return _interceptedValueProvider.GetValue(target);
    }
  }
}
