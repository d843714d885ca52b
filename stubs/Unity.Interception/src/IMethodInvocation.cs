// Stands in for Unity Interception's call description types (IMethodInvocation, IMethodReturn,
// IParameterCollection of Microsoft.Practices.Unity.InterceptionExtension): package not served.
using System;
using System.Reflection;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>An intercepted call: the method, the object it is called on and its arguments.</summary>
    public interface IMethodInvocation
    {
        IParameterCollection Inputs { get; }

        MethodBase MethodBase { get; }

        object Target { get; }
    }

    /// <summary>The outcome of an intercepted call: its return value or the exception it threw.</summary>
    public interface IMethodReturn
    {
        object ReturnValue { get; }

        Exception Exception { get; }
    }

    /// <summary>The arguments of an intercepted call, by position.</summary>
    public interface IParameterCollection
    {
        int Count { get; }

        object this[int index] { get; }

        string ParameterName(int index);
    }
}
