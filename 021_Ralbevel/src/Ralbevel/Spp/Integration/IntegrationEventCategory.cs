using System;

namespace Ralbevel.Spp.Integration
{
    /// <summary>
	/// Summary description for IntegrationEventCategoryEntity.
	/// </summary>
	[Serializable]
	public class IntegrationEventCategory
	{
		private string m_ID;
		private string m_Name;
		/// <summary>
		/// Short type code, 0 when never set.
		/// </summary>
		private short m_Type;
        private bool m_IsParentCategory; // used to single out categories with no parents

		// Propertys
		public string ID
		{
			get	{ return m_ID; }
			set	{ m_ID = value; }
		}

		public string Name
		{
			get	{ return m_Name; }
			set	{ m_Name = value; }
		}

		public short Type
		{
			get	{ return m_Type; }
			set	{ m_Type = value; }
		}

        public bool IsParentCategory
        {
            get { return m_IsParentCategory; }
            set { m_IsParentCategory = value; }
        }

		// Default Constructor
		public IntegrationEventCategory()
		{
			// Id and name start empty rather than null.
			m_ID = "";
			m_Name = "";
		}
	}
}
