using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Ralbevel.Spp
{
    /// <summary>
    /// The WS-Trust February 2005 Issue operation of a Security Token Service, as used by
    /// WSTrustFeb2005ContractClient: a request message in, the RSTR message out.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.xmlsoap.org/ws/2005/02/trust")]
    public interface IWSTrustFeb2005Contract
    {
        [OperationContract(AsyncPattern = true, Action = "http://schemas.xmlsoap.org/ws/2005/02/trust/RST/Issue", ReplyAction = "http://schemas.xmlsoap.org/ws/2005/02/trust/RSTR/Issue")]
        IAsyncResult BeginIssue(Message request, AsyncCallback callback, object state);

        Message EndIssue(IAsyncResult asyncResult);
    }
}
