/*
 * Sending contract with a plain overload of strings and a richer overload that takes an Email.
 */
namespace Zentavio.Ba.Bpm.Common.Networking
{
	public interface IEmailClient
	{
		void SendEmail(string fromAddress, string recipients, string subject, string message);
		void SendEmail(Email email);
	}
}
