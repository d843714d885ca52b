using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.EmailManager
{
	/// <summary>
	/// Order fixes the element sequence on the wire, so renumbering changes the contract.
	/// </summary>
	[DataContract(Namespace = "EmailManager")]
	public class MailMessage
	{
		// Specifies the email sender.
		[DataMember(Order = 0)]
		public string FromEmail { get; set; }

		// Specifies the email recipients.
		[DataMember(Order = 1)]
		public string Recipients { get; set; }

		// Specifies the CC recipients.
		[DataMember(Order = 2)]
		public string CC { get; set; }

		// Specifies the BCC recipients.
		[DataMember(Order = 3)]
		public string BCC { get; set; }

		// Specifies the subject of the email message.
		[DataMember(Order = 4)]
		public string Subject { get; set; }

		// Specifies the body of the email message.
		[DataMember(Order = 5)]
		public string Body { get; set; }

		// Specifies whether the email body is Html.
		[DataMember(Order = 6)]
		public bool IsHtml { get; set; }

		// Specifies the full path name or email id of attachments.
		[DataMember(Order = 7)]
		public string Attachments { get; set; }

		// Specifies the name of the email body Template
		[DataMember(Order = 8)]
		public string TemplateName { get; set; }

		// Specifies the email body Template Params as a serialized list of
		// Key value pairs.
		[DataMember(Order = 9)]
		public ICollection<TemplateParam> EmailBodyParams { get; set; }

		// Specifies the name of the email body Template enum
		public TemplateEnum TemplateNameEnum { get; set; }
	}
}
