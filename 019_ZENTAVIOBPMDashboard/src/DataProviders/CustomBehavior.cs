/*
 * Attaches a client-side message inspector to a WCF endpoint: only ApplyClientBehavior does work,
 * adding one new MessageInpector to the client runtime, while the dispatch, binding-parameter and
 * validation hooks are left empty.
 */
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace ZENTAVIO.BPM.Dashboard.DataProviders {
    internal class CustomBehavior : IEndpointBehavior {
        public void AddBindingParameters(ServiceEndpoint serviceEndpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint serviceEndpoint, ClientRuntime behavior) {
            behavior.MessageInspectors.Add(new MessageInpector());
        }

        public void ApplyDispatchBehavior(ServiceEndpoint serviceEndpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint serviceEndpoint) { }
    }
}
