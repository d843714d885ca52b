/*
 * Sends mail through the remote IEmailManager service, either from a ready MailMessage or from
 * three strings packed into one MailMessage.
 */
using Zentavio.Ba.Bpm.Contract;
using Zentavio.Ba.Bpm.Dto.EmailManager;

namespace Zentavio.Ba.Bpm.ClientProxy
{
    public class EmailManagerProxy : ProxyBase<IEmailManager>
    {
        protected override System.ServiceModel.ChannelFactory<IEmailManager> CreateChannelFactory()
        {
            return new System.ServiceModel.ChannelFactory<IEmailManager>("EmailManager");
        }

        public void SendEmail(string recipients, string subject, string message)
        {
            // Only Recipients, Subject and Body are set, and the other properties keep their
            // defaults; recipients stays a single string and is not split here.
            MailMessage mailMessage = new MailMessage()
            {
                Recipients = recipients,
                Subject = subject,
                Body = message,
            };
            Proxy(s => s.SendEmail(mailMessage));
        }

        public void SendEmail(MailMessage mailMessage)
        {
            Proxy(s => s.SendEmail(mailMessage));
        }

        public EmailManagerProxy()
        {
        }
    }
}
