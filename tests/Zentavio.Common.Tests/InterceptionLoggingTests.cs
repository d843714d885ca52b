/*
 * Checks method-call logging done through Unity interception. Proxy wraps a target in an interface
 * proxy, and the logging attributes decide which calls write Begin, End and Error lines to
 * log4net, where Log4NetCapture collects them. Calculator carries LogMethods on the class, Audit
 * marks one method with LogMethod(false), and Order gives a complex argument for checking how
 * requests and responses are rendered.
 */
using System;
using log4net.Core;
using Microsoft.Practices.Unity.InterceptionExtension;
using Unity;
using Xunit;
using Zentavio.Common.Logging;

namespace Zentavio.Common.Tests
{
    public class InterceptionLoggingTests
    {
        /// <summary>
        /// The proxy works through this interface, so only its members pass through the logging.
        /// </summary>
        public interface ICalculator
        {
            int Divide(int a, int b);
            Order Describe(Order order);
        }

        /// <summary>
        /// The class-level attribute logs every interface method of Calculator.
        /// </summary>
        [LogMethods]
        public class Calculator : ICalculator
        {
            public int Divide(int a, int b) { return a / b; }
            public Order Describe(Order order) { return order; }
        }

        public class Audit : ICalculator
        {
            public int Divide(int a, int b) { return a / b; }

            /// <summary>
            /// Only this Audit method is logged, and false replaces its response with a notice.
            /// </summary>
            [LogMethod(false)]
            public Order Describe(Order order) { return order; }
        }

        public class Order
        {
            public int Id { get; set; }
            public string Customer { get; set; }
        }

        private static ICalculator Proxy(ICalculator target)
        {
            // Uses a new container for each proxy, so the tests share no container state.
            return Intercept.ThroughProxy(target, new UnityContainer());
        }

        [Fact]
        public void Calls_of_a_LogMethods_class_are_logged_with_request_and_response()
        {
            var log = new Log4NetCapture(Level.All);

            var result = Proxy(new Calculator()).Describe(new Order { Id = 7, Customer = "Ann" });

            Assert.Equal(7, result.Id);
            // Each line gives the level, the class in brackets, the phase and the method.
            // Arguments appear as name : value, and objects as Type { Prop = value } with strings
            // quoted.
            Assert.Equal(new[]
            {
                "INFO [Calculator] Begin: Describe. Request: order : Order { Id = 7, Customer = \"Ann\" }.",
                "INFO [Calculator] End: Describe. Response: Order { Id = 7, Customer = \"Ann\" }."
            }, log.Messages);
        }

        [Fact]
        public void An_exception_is_logged_and_still_reaches_the_caller()
        {
            var log = new Log4NetCapture(Level.All);

            Assert.Throws<DivideByZeroException>(() => Proxy(new Calculator()).Divide(1, 0));

            var messages = log.Messages;
            // The Error line sits between Begin and End, End is still written with a null
            // response, and the exception still reaches the caller.
            Assert.Equal(3, messages.Length);
            Assert.Equal("INFO [Calculator] Begin: Divide. Request: a : 1, b : 0.", messages[0]);
            Assert.StartsWith("ERROR [Calculator] Error: Divide. Exception: System.DivideByZeroException", messages[1]);
            Assert.Equal("INFO [Calculator] End: Divide. Response: null.", messages[2]);
        }

        [Fact]
        public void LogMethod_logs_only_its_method_and_can_hide_the_response()
        {
            var log = new Log4NetCapture(Level.All);
            var audit = Proxy(new Audit());

            Assert.Equal(3, audit.Divide(6, 2));
            // Audit's Divide is not logged, so only the Describe lines appear, and its null
            // Customer is rendered as null.
            audit.Describe(new Order { Id = 1 });

            Assert.Equal(new[]
            {
                "INFO [Audit] Begin: Describe. Request: order : Order { Id = 1, Customer = null }.",
                "INFO [Audit] End: Describe. Response: The response logging is switched off for this method!."
            }, log.Messages);
        }
    }
}
