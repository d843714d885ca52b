using System;

namespace Ralbevel.Spp.ActivityManagerData
{
	/// <summary>
	/// Raw email template settings; each Text field pairs with a Var field of the same prefix.
	/// </summary>
	[Serializable()]
	public class EmailSettings
	{
		public bool SendEmail;
		public short EmailTo;
		public string SubjectText;
		public string SubjectVar;
		public string ContentText;
		public string ContentVar;
		public string UrlText;
		public string UrlVar;
		/// <summary>
		/// Set from the engine's AppendAssocFile output by GetEmailSettings.
		/// </summary>
		public bool AppendAssocFile;
		public EmailSettings()
		{
		}
		
	} // end of the EmailSettings class
}// end of the ActivityManagerData namespace
