using System;
using System.Collections;


namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for ResourceItems.
	/// </summary>
	[Serializable]
	public class ResourceItems
	{
		/// <summary>
		/// This object returns two serialized array lists
		/// </summary>
		private ArrayList stringId;
		private ArrayList stringValue;

		public ArrayList StringID
		{
			get
			{
				return stringId;
			}
			set
			{
				stringId = value;
			}
		}
	
		public ArrayList StringValue
		{
			get
			{
				return stringValue;
			}
			set
			{
				stringValue = value;
			}		
		}
		/// <summary>
		/// Both lists start empty rather than null, and nothing here keeps StringID and StringValue
		/// the same length.
		/// </summary>
		public	ResourceItems()
		{
			StringID = new ArrayList();
			StringValue = new ArrayList();
		}
	}
}
