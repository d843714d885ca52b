// Stands in for Unity Interception's HandlerAttribute (Microsoft.Practices.Unity.InterceptionExtension):
// package not served. Placed on a class or method, it supplies the call handler that the
// interception pipeline (see Intercept) runs around the calls.
using System;
using Unity;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public abstract class HandlerAttribute : Attribute
    {
        public abstract ICallHandler CreateHandler(IUnityContainer container);
    }
}
