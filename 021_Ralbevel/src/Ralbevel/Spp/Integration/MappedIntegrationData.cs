/*
 * Links one IntegrationData item to a mapping, held as a mapping data ID, a mapping type and a
 * literal value. The class does not tie which of these applies to MappingType.
 */
using System;

namespace Ralbevel.Spp.Integration
{
	[Serializable]
	public class MappedIntegrationData
	{
		/// <summary>
		/// Data and both strings start non-null, while MappingType keeps its enum default of 0.
		/// </summary>
		public MappedIntegrationData()
		{
			m_Data = new IntegrationData();
			m_MappingDataID = string.Empty;
			m_LiteralValue = string.Empty;
		}

		#region Properties

		public IntegrationData Data
		{
			get { return m_Data; }
			set { m_Data = value; }
		}

		public string MappingDataID
		{
			get { return m_MappingDataID; }
			set { m_MappingDataID = value; }
		}

		public IntegrationEnums.DataMappingTypes MappingType
		{
			get { return m_MappingType; }
			set { m_MappingType = value; }
		}

		public string LiteralValue
		{
			get { return m_LiteralValue; }
			set { m_LiteralValue = value; }
		}
		#endregion

		#region Fields

		private IntegrationData m_Data;
		private string m_MappingDataID;
		private IntegrationEnums.DataMappingTypes m_MappingType;
		private string m_LiteralValue;

		#endregion

	}
}
