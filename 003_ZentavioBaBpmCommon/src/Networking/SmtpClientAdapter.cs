/*
 * Adds the IEmailClient contract to the framework SmtpClient by inheriting from it, so host and
 * credentials are set through the usual SmtpClient members. The string overload hands its
 * arguments straight to Send. The Email overload first builds a MailMessage from the Email and
 * then sends it.
 */
using System.Net.Mail;
using System.Net.Mime;
using Zentavio.Ba.Bpm.Shared;

namespace Zentavio.Ba.Bpm.Common.Networking
{
	public class SmtpClientAdapter : SmtpClient, IEmailClient
	{
		public SmtpClientAdapter()
		{
			
		}

		public SmtpClientAdapter(string host) : base(host)
		{
		}

		public void SendEmail(string fromAddress, string recipients, string subject, string message)
		{
			// SmtpClient.Send reads recipients as a comma-separated list of addresses.
			Send(fromAddress, recipients, subject, message);
		}

		public void SendEmail(Email email)
		{
			Send(CreateMailMessage(email));
		}

		/// <summary>
		/// From is required: a null or malformed address makes MailAddress throw before anything is
		/// sent, while Sender is set only when given.
		/// </summary>
		private static MailMessage CreateMailMessage(Email email)
		{
			var message = new MailMessage
			              {
			                  From = new MailAddress(email.From),
			                  Subject = email.Subject
			              };

		    if (!string.IsNullOrEmpty(email.Sender))
		    {
                message.Sender = new MailAddress(email.Sender);
		    }

		    email.To.Each(to => message.To.Add(to));
			email.ReplyTo.Each(to => message.ReplyToList.Add(to));
			email.CC.Each(cc => message.CC.Add(cc));
			email.Bcc.Each(bcc => message.Bcc.Add(bcc));
			email.Headers.Each(pair => message.Headers[pair.Key] = pair.Value);
			// Each attachment string is passed to Attachment as a file name.
			email.Attachments.Each(attachment => message.Attachments.Add(new Attachment(attachment)));

			// With both bodies set, both go as alternate views and Body stays empty. HTML comes
			// last, as readers show the last alternative they can.
			if(!string.IsNullOrEmpty(email.HtmlBody) && !string.IsNullOrEmpty(email.TextBody))
			{
				message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(email.TextBody, new ContentType("text/plain")));
				message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(email.HtmlBody, new ContentType("text/html")));
			}
			else if(!string.IsNullOrEmpty(email.HtmlBody))
			{
				message.Body = email.HtmlBody;
				message.IsBodyHtml = true;
			}
			else if(!string.IsNullOrEmpty(email.TextBody))
			{
				message.Body = email.TextBody;
				message.IsBodyHtml = false;
			}

			// With neither body set, the message goes out with an empty body.
			return message;
		}
	}
}
