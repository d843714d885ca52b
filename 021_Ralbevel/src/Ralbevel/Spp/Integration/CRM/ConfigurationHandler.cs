namespace Ralbevel.Spp.Integration.CRM
{
	/// <summary>
	/// Connection settings for a CRM server. All four values are optional and default to null.
	/// </summary>
	public class ConfigurationHandler
	{
		// Constructor
		public ConfigurationHandler()
		{

		}

		//target CRM server Url(In this example active directory server Url)
		private string serverUrl;
		public string ServerUrl
		{
			get
			{
				return serverUrl;
			}
			set
			{
				serverUrl = value;
			}
		}

		//target CRM server user name
		private string userName;
		public string UserName
		{
			get
			{
				return userName;
			}
			set
			{
				userName = value;
			}
		}

		//target CRM server password
		private string password;
		/// <summary>
		/// Kept as plain text in memory, and included in any serialization of this object.
		/// </summary>
		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				password = value;
			}
		}

		//target CRM server domain
		private string domain;
		public string Domain
		{
			get
			{
				return domain;
			}
			set
			{
				domain = value;
			}
		}


	}
}
