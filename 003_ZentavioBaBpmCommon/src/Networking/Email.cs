/*
 * Data holder for an outgoing message that SmtpClientAdapter turns into a MailMessage. The
 * constructor creates every collection empty, so callers can add recipients, headers and
 * attachment file names without null checks. The collections themselves can't be replaced from
 * outside.
 */
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.Common.Networking
{
	public class Email
	{
		public Email()
		{
			To = new List<string>();
			ReplyTo = new List<string>();
			CC = new List<string>();
			Bcc = new List<string>();
			Headers = new Dictionary<string, string>();
			Attachments = new List<string>();
		}

		public string From { get; set; }
		public string Sender { get; set; }
		public ICollection<string> To { get; private set; }
		public ICollection<string> ReplyTo { get; private set; }
		public ICollection<string> CC { get; private set; }
		public ICollection<string> Bcc { get; private set; }
		public ICollection<string> Attachments { get; private set; }
		public IDictionary<string, string> Headers { get; private set; }
		public string Subject { get; set; }
		public string HtmlBody { get; set; }
		public string TextBody { get; set; }
	}
}
