 /*
  * Describes a named table layout by one of eight arrangement types, a default flag and an array
  * of cell settings, all through auto-properties.
  */
 using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for Layout.
	/// </summary>
	[Serializable]
	public class Layout
	{
		#region Layout Types

		public enum LayoutType
		{
			One,
			TwoColumn,
			TwoRow,
			Four,
			TwoTopOneDown,
			OneTopTwoDown,
			OneLeftTwoRight,
			TwoLeftOneRight
		}

		#endregion

		public string LayoutName{get;set;}

		public LayoutType TableLayoutType{get;set;}
        
		public bool IsDefault {get;set;}

		public CellSettings[] Cells {get;set;}

	}
}
