/*
 * Holds a report field's ID and Name as plain string properties.
 */
using System;

namespace Ralbevel.Spp
{
	#region ReportFieldEntity

	/// <summary>
	/// Summary description for ReportFieldEntity.
	/// </summary>
	[Serializable()]
	public class ReportFieldEntity
	{
		#region Members...

		private string m_ID;
		private string m_Name;
		
        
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

		#region Constructors...

		/// <summary>
		/// ID and Name start as empty strings, so an unset field reads as "" rather than null.
		/// </summary>
		public ReportFieldEntity()
		{
			this.ID = "";
			this.Name = "";
		}

		~ReportFieldEntity()
		{
		}
		#endregion
    }

    #endregion
}
