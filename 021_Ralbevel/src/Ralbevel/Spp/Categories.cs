/*
 * Holds a category's ID and name. The data contract marks both properties as members, so data
 * contract serialization carries these two values and nothing else.
 */
using System;
using System.Runtime.Serialization;

namespace Ralbevel.Spp
{

	/// <summary>
	/// Summary description for Category.
	/// </summary>
	[Serializable]
    [DataContractAttribute()]
	public class Categories
	{
		//Variables
		private string m_ID;
		private string m_Name;

		//Constructors
		#region Constructor
		public Categories()
		{
		
		}

		#endregion

		//Destructors
		#region Destructors

		~Categories()
		{
		}

		#endregion

		/// <summary>
		/// Returns null until Name is set, because the constructor assigns nothing.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
		public virtual void Dispose()
		{			
		}
		//Write Accessors
        [DataMemberAttribute()]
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
        [DataMemberAttribute()]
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

	}
}
