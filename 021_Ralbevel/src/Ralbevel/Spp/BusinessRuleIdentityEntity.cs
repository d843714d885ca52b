using System;
using System.Xml.Serialization;

namespace Ralbevel.Spp
{
	/// <summary>
	/// BusinessRuleIdentityEntity which represents information associated with the business rule header and version
	/// </summary>
	[Serializable]
	public class BusinessRuleIdentityEntity
	{
		#region constructor(s)
		public BusinessRuleIdentityEntity(){}
		/// <summary>
		/// Copy constructor; the ID and Version pair identify one version of a rule.
		/// </summary>
		public BusinessRuleIdentityEntity(BusinessRuleIdentityEntity BusinessRuleIdentity)
		{
			ID = BusinessRuleIdentity.ID;
			Version = BusinessRuleIdentity.Version;
		}
	
		#endregion
		#region public properties

		public string ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}
	
		public double Version
		{
			get{return m_Version;}
			set{m_Version = value;}
		}
		#endregion

		// member vars of primitive types, ref type need to be initialized
		private string m_ID;
		private double m_Version;
	}
}
