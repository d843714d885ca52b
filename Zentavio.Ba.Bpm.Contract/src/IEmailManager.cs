using System.ServiceModel;
using Zentavio.Ba.Bpm.Dto.EmailManager;

namespace Zentavio.Ba.Bpm.Contract
{
    [ServiceContract]
    public interface IEmailManager
    {
        /// <summary>
        /// Sends the message, rendering body and subject from the named template when it has one.
        /// </summary>
        [OperationContract]
        void SendEmail(MailMessage mailMessage);
    }
}
