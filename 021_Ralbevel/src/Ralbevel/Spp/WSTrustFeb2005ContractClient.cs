/*
 * WCF client for the IWSTrustFeb2005Contract contract, built from a binding and endpoint address
 * that the caller supplies. BeginIssue and EndIssue pass the request message and the async result
 * straight to the channel, so the usual Begin/End pairing applies: each BeginIssue result goes to
 * exactly one EndIssue call.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Microsoft.IdentityModel.Protocols.WSTrust;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Communicates with the Security Token Service (an STS) to request and retrieve SAML tokens.
    /// </summary>
    public class WSTrustFeb2005ContractClient : ClientBase<IWSTrustFeb2005Contract>, IWSTrustFeb2005Contract
    {
        public WSTrustFeb2005ContractClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        #region IWSTrustFeb2005Contract Members

        public IAsyncResult BeginIssue(System.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return Channel.BeginIssue(request, callback, state);
        }

        public System.ServiceModel.Channels.Message EndIssue(IAsyncResult asyncResult)
        {
            return Channel.EndIssue(asyncResult);
        }

        #endregion
    }
}
