/*
 * Pairs a checklist ID with a name through properties over private fields, in a class marked
 * serializable.
 */
using System;
using Ralbevel.Spp;	

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for ChecklistSummary.
	/// </summary>
	[Serializable]
	public class ChecklistSummary
	{
		#region Variables

		private string m_ID;
		private string m_Name;

		#endregion
 
		#region Accessors INTERNAL

		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		public string ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		#endregion

		/// <summary>
		/// Starts both values as empty strings, so reading a fresh instance gives empty strings
		/// rather than null.
		/// </summary>
		public ChecklistSummary()
		{
			ID = "";
			Name = "";
		}
		
		#region Destructors

		~ChecklistSummary()
		{
		}

		#endregion
	}
}
