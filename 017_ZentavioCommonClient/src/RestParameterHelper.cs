using System;
using System.Collections.Generic;
using RestSharp;

namespace Zentavio.Common.Client
{
  public static class RestParameterHelper
  {
    /// <summary>
    /// Generate a collection of properties based on a complex type
    /// </summary>
    /// <typeparam name="T">class type</typeparam>
    /// <param name="obj">Instantiated object containing data values</param>
    /// <param name="parameterType">Property type.  Query string is the default</param>
    /// <returns>Collection of properties for rest sharp, for form post/gets.</returns>
    public static IEnumerable<Parameter> GetParameters<T>(T obj, ParameterType parameterType = ParameterType.QueryString) where T : class
    {
      if (obj == null)
      {
        throw new ArgumentNullException("obj");
      }

      var props = typeof(T).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
      foreach (var prop in props)
      {
        // The getter runs a second time when the parameter is built, so a getter with side effects
        // or changing values may give a different Value.
        var value = prop.GetValue(obj);
        if (value != null)
        {
          yield return new Parameter(
            FirstCharacterToLower(prop.Name),
            prop.GetValue(obj),
            parameterType);
        }
      }
    }

    /// <summary>
    /// Null, empty and already lower-case names are returned unchanged.
    /// </summary>
    private static string FirstCharacterToLower(string str)
    {
      if (string.IsNullOrEmpty(str) || char.IsLower(str, 0))
        return str;

      return char.ToLowerInvariant(str[0]) + str.Substring(1);
    }
  }
}
