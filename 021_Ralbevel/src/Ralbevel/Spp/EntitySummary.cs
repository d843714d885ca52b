/*
 * Pairs an ID with a Name, both plain string properties.
 */
using System;

namespace Ralbevel.Spp
{
	#region EntitySummary
	/// <summary>
	/// Summary description for EntitySummary.
	/// </summary>
	[Serializable()]
	public class EntitySummary
	{
		#region Members...

		private string m_ID;
		private string m_Name;
	
		#endregion 
		#region Constructors...

		/// <summary>
		/// Both start as empty strings rather than null, so a fresh instance can be read without a
		/// null check.
		/// </summary>
		public EntitySummary()
		{
			this.ID = "";
			this.Name="";
		}

		~EntitySummary()
		{
		}
        #endregion

        #region Properties...

		public string Name
		{
			get{return m_Name;}
			set{m_Name = value;}
		}

		public string ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}
		
	    #endregion
    }

    #endregion
}
