using System;

using Ralbevel.Spp;

namespace Ralbevel.Spp.ActivityManagerData
{
	/// <summary>
	/// Serializable data object whose field order in the object array is Send flag, recipient,
	/// content, URL, subject; this differs from the property declaration order.
	/// </summary>
	[Serializable()]	
	public class FormattedEmailSettings : IDataObject
	{
		/// <summary>
		/// Must match the length of the array built and read below; changing the field set means
		/// updating all three places together.
		/// </summary>
		private const int m_nNO_FIELDS = 5;

		/// <summary>
		/// Indicator of whether email should or should not be sent
		/// </summary>
		public bool SendEmail;

		/// <summary>
		/// EmailTo contains the bp node classification number	
		/// </summary>
		public short EmailTo;

		/// <summary>
		/// Contains the formatted subject of the email  
		/// </summary>
		public string Subject;

		/// <summary>
		/// Contains the formatted body of the email
		/// </summary>
		public string Content;

		/// <summary>
		/// Contains the formatted url to reference in the email 
		/// </summary>
		public string URL;		
		/// <summary>
		/// Default constructor
		/// </summary>
		public FormattedEmailSettings()
		{
		}

		public FormattedEmailSettings(bool sendEmail,short emailTo, string content, string url, string subject)
		{
			this.SendEmail = sendEmail;
			this.EmailTo = emailTo;
			this.Content = content;
			this.URL = url;
			this.Subject = subject;
		}


		/// <summary>
		/// Always 5, the length of the array returned by getFieldDataAsArray.
		/// </summary>
		public int getNumberOfFields()
		{
			return m_nNO_FIELDS;
		}
		
		public object[] getFieldDataAsArray()
		{
			object[] FormattedEmailSettingsData;
			
			// Index order here must match setFieldDataFromArray, since the array is the only
			// exchange format.
			FormattedEmailSettingsData = new object[m_nNO_FIELDS];
				
			FormattedEmailSettingsData[0] = this.SendEmail;
			FormattedEmailSettingsData[1] = this.EmailTo;
			FormattedEmailSettingsData[2] = this.Content;
			FormattedEmailSettingsData[3] = this.URL; 
			FormattedEmailSettingsData[4] = this.Subject;
		
			return FormattedEmailSettingsData;
		}
		
		/// <summary>
		/// Expects at least five elements in the same order as getFieldDataAsArray; a wrong type or
		/// null in slot 0 or 1 throws on unboxing, and a shorter array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public void setFieldDataFromArray(object[] data)
		{
			this.SendEmail = (bool) data[0];
			this.EmailTo = (short) data[1];
			this.Content = (string) data[2];
			this.URL = (string) data[3];
			this.Subject = (string) data[4];
		}
	}// end of FormattedEmailSettings class
}// end of ActivityManagerData namespace
