/*
 * Holds the settings for one e-mail: sender, recipients, copy and blind-copy lists, subject, body,
 * format, importance, attachment and SMTP server name. Every string field starts as an empty
 * string, so a fresh object returns no null for them, and IsMultipleAttachments starts false.
 */
using System;


namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for EmailProperties.
	/// </summary>
	[Serializable]
	public class EmailProperties
	{
		/// <summary>
		/// The empty defaults hold only until a setter runs; the setters store whatever they get,
		/// null included, without checks.
		/// </summary>
		private string m_fromField = string.Empty;//default value
		private string m_toField = string.Empty;
		private string m_subjectField = string.Empty;
		private string m_bodyField = string.Empty;
        private string m_formatField = string.Empty;
        private string m_importanceField = string.Empty;//default value
        private string m_ccField = string.Empty;
        private string m_bccField = string.Empty;
        private string m_attachmentField = string.Empty;
		/// <summary>
		/// This flag has no initializer, so it is false until set.
		/// </summary>
		private bool m_isMultipleAttachments;
        private string m_smtpServerName = string.Empty;

		public EmailProperties()
		{			
		}		

		/// <summary>
		/// From, to, cc and bcc are single strings; nothing here splits or validates address lists.
		/// </summary>
		public string FromField
		{
			get { return this.m_fromField; }
			set { this.m_fromField = value; }
		}

		public string ToField
		{
			get { return this.m_toField; }
			set { this.m_toField = value; }
		}

		public string SubjectField
		{
			get { return this.m_subjectField; }
			set { this.m_subjectField = value; }
		}

        public string BodyField
        {
            get { return this.m_bodyField; }
            set { this.m_bodyField = value; }
        }

        public string ImportanceField
        {
            get { return this.m_importanceField; }
            set { this.m_importanceField = value; }
        }

		public string FormatField
		{
			get { return this.m_formatField; }
			set { this.m_formatField = value; }
		}

		public string CCField
		{
			get { return this.m_ccField; }
			set { this.m_ccField = value; }
		}

		public string BCCField
		{
			get { return this.m_bccField; }
			set { this.m_bccField = value; }
		}

		public string AttachmentField
		{
			get { return this.m_attachmentField; }
			set { this.m_attachmentField = value; }
		}

		public bool IsMultipleAttachments
		{
			get { return this.m_isMultipleAttachments; }
			set { this.m_isMultipleAttachments = value; }
		}

        public string SmtpServerName
        {
            get { return this.m_smtpServerName; }
            set { this.m_smtpServerName = value; }
        }
	}	
}
