/*
 * One key and value pair under the Templating contract namespace; MailMessage.EmailBodyParams
 * holds a collection of these.
 */
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto.EmailManager
{
	[DataContract(Namespace = "Templating")]
	public class TemplateParam
	{
		[DataMember]
		public string Key { get; set; }

		[DataMember]
		public string Value { get; set; }
	}
}
