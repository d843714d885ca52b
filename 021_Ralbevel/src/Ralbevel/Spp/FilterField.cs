/*
 * Adds filter settings to ReportField: a comparison operator, a value, a logical operator and a
 * field position.
 */
using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for FilterField.
	/// </summary>
	[Serializable]
	public class FilterField : ReportField
	{
		
		private string m_Operator ;
		private string m_Value ;//Same as previous ext field Param2
		#region
		private string m_LogicalOperator;
		#endregion 
		#region
		private int m_FieldPosition;
		#endregion 

		#region
		public int FieldPosition
		{
			get
			{
				return this.m_FieldPosition; 
			}
			set
			{
				m_FieldPosition = value; 
			}
		}
		#endregion 
		#region
		public string LogicalOperator
		{
			get
			{
				return this.m_LogicalOperator; 
			}
			set
			{
				m_LogicalOperator = value;
			}
		}
		#endregion 
		#region Properties
		public string Operator
		{
			get
			{
				return this.m_Operator; 
			}
			set
			{
				m_Operator = value; 
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value; 
			}
			set
			{
				m_Value = value; 
			}
		}
		#endregion 
		#region Constructor & Destructor
		/// <summary>
		/// Constructor
		/// </summary>
		public FilterField():base()
		{
			// Strings start empty and the position at 0, so a new filter returns no null for them;
			// ReportField's own constructor runs first.
			LogicalOperator = "";
			Operator="";
			Value="";
			FieldPosition = 0;
		}
		/// <summary>
		/// Destructor
		/// </summary>
		~FilterField()
		{
		}
		#endregion
	}
}
