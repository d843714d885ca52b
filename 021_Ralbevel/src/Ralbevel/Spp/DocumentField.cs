/*
 * Pairs a field name with an untyped value; Name starts as an empty string and Value as null.
 */
using System;

namespace Ralbevel.Spp
{
	[Serializable]
	public class DocumentField
	{
		public DocumentField()
		{
			m_Name = string.Empty;
		}

		#region Properties

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public object Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion

		#region Fields

		private string m_Name;
		private object m_Value;

		#endregion
	}
}
