using System;
using System.Xml.Serialization;
using Ralbevel.Spp;

namespace SPPBusinessProcess 
{
	/// <summary>
	/// SystemSettingsEntity which represents information associated with the Designer System settings associated with the business rule
	/// </summary>
	[Serializable]
	public class SystemSettingsEntity
	{
		#region constructor(s)
		/// <summary>
		/// BAMSessionID starts as an empty string; the RAG image locations and ServerSettings start
		/// as null.
		/// </summary>
		public SystemSettingsEntity()
		{
			BAMSessionID = "";
		}
		#endregion
		#region destructor
		/// <summary>
		/// An empty finalizer still costs a finalization pass for each instance.
		/// </summary>
		~SystemSettingsEntity(){}
		#endregion
		#region Dispose
		public virtual void Dispose() {}
		#endregion

		#region public properties
		/// <summary>
		/// BAMSessionID
		/// </summary>
		public string BAMSessionID
		{
			get{return m_BAMSessionID;}
			set{m_BAMSessionID = value;}
		}

		public string RAGRedImageLocation
		{
			get{return ragRedImageLocation;}
			set{ragRedImageLocation = value;}
		}

		public string RAGAmberImageLocation
		{
			get{return ragAmberImageLocation;}
			set{ragAmberImageLocation = value;}
		}

		public string RAGGreenImageLocation
		{
			get{return ragGreenImageLocation;}
			set{ragGreenImageLocation = value;}
		}
    
		public ServerSettingsServerEntity ServerSettings
		{
			get{return m_serverSettings;}
			set{m_serverSettings = value;}
		}

		#endregion

		// member vars of primitive types, ref type need to be initialized
		private string m_BAMSessionID;

		private string ragRedImageLocation;
		private string ragAmberImageLocation;
		private string ragGreenImageLocation;
		private ServerSettingsServerEntity m_serverSettings;
	}
}
