// Stands in for Unity Interception's interface interception (Microsoft.Practices.Unity.InterceptionExtension):
// package not served. Intercept.ThroughProxy wraps an object behind a transparent proxy for one of
// its interfaces; each call through the proxy runs the handlers of the HandlerAttributes found on
// the object's class and on the implementing method, ordered by ICallHandler.Order, and then the
// real method.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Unity;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    public static class Intercept
    {
        /// <summary>
        /// Returns a proxy of <typeparamref name="TInterface"/> that runs the handler pipeline around
        /// every call to <paramref name="target"/>. The container is handed to each HandlerAttribute.
        /// </summary>
        public static TInterface ThroughProxy<TInterface>(TInterface target, IUnityContainer container)
        {
            if (!typeof(TInterface).IsInterface)
                throw new ArgumentException("Only interfaces can be intercepted.", "TInterface");
            if (target == null)
                throw new ArgumentNullException("target");
            // The Unity library's Intercept.ThroughProxy takes an interceptor and interception
            // behaviors rather than a container. This stub always builds a RealProxy transparent
            // proxy and reads HandlerAttributes straight off the target's class and implementing
            // method, with no policy injection set up in a container.
            return (TInterface)new InterceptingRealProxy(typeof(TInterface), target, container).GetTransparentProxy();
        }

        private sealed class InterceptingRealProxy : RealProxy
        {
            private readonly Type _interfaceType;
            private readonly object _target;
            private readonly IUnityContainer _container;

            public InterceptingRealProxy(Type interfaceType, object target, IUnityContainer container)
                : base(interfaceType)
            {
                _interfaceType = interfaceType;
                _target = target;
                _container = container;
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var implementation = FindImplementation((MethodInfo)call.MethodBase);
                var args = call.Args;
                var input = new MethodInvocation(implementation, _target, args);

                var handlers = _target.GetType().GetCustomAttributes(typeof(HandlerAttribute), true)
                    .Concat(implementation.GetCustomAttributes(typeof(HandlerAttribute), true))
                    .Cast<HandlerAttribute>()
                    .Select(a => a.CreateHandler(_container))
                    .OrderBy(h => h.Order)
                    .ToList();

                var index = -1;
                GetNextHandlerDelegate getNext = null;
                getNext = () =>
                {
                    index++;
                    if (index < handlers.Count) return handlers[index].Invoke;
                    return (i, g) => InvokeTarget(implementation, args);
                };

                var result = getNext()(input, getNext);
                if (result.Exception != null)
                    return new ReturnMessage(result.Exception, call);
                return new ReturnMessage(result.ReturnValue, args, args.Length, call.LogicalCallContext, call);
            }

            private MethodInfo FindImplementation(MethodInfo interfaceMethod)
            {
                var declaring = interfaceMethod.DeclaringType;
                var map = _target.GetType().GetInterfaceMap(declaring ?? _interfaceType);
                var position = Array.IndexOf(map.InterfaceMethods, interfaceMethod);
                return position >= 0 ? map.TargetMethods[position] : interfaceMethod;
            }

            private IMethodReturn InvokeTarget(MethodInfo method, object[] args)
            {
                try
                {
                    return new MethodReturn(method.Invoke(_target, args), null);
                }
                catch (TargetInvocationException ex)
                {
                    return new MethodReturn(null, ex.InnerException);
                }
            }
        }

        private sealed class MethodInvocation : IMethodInvocation
        {
            public MethodInvocation(MethodBase method, object target, object[] args)
            {
                MethodBase = method;
                Target = target;
                Inputs = new ParameterCollection(method.GetParameters(), args);
            }

            public IParameterCollection Inputs { get; private set; }
            public MethodBase MethodBase { get; private set; }
            public object Target { get; private set; }
        }

        private sealed class MethodReturn : IMethodReturn
        {
            public MethodReturn(object returnValue, Exception exception)
            {
                ReturnValue = returnValue;
                Exception = exception;
            }

            public object ReturnValue { get; private set; }
            public Exception Exception { get; private set; }
        }

        private sealed class ParameterCollection : IParameterCollection
        {
            private readonly ParameterInfo[] _parameters;
            private readonly object[] _args;

            public ParameterCollection(ParameterInfo[] parameters, object[] args)
            {
                _parameters = parameters;
                _args = args;
            }

            public int Count { get { return _args.Length; } }
            public object this[int index] { get { return _args[index]; } }
            public string ParameterName(int index) { return _parameters[index].Name; }
        }
    }
}
