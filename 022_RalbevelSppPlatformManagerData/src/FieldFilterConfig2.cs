namespace Ralbevel.Spp.PlatformManagerData
{
	using System;


	/// <summary>
	///		Allows filtering of activities by field values.
	/// </summary>
	[Serializable()]
	public class FieldFilterConfig2
	{
		/// <summary>
		///		The operator connecting the individual filter rules held in <see cref="Filter"/>.
		/// </summary>
		public short FilterOperator;

		/// <summary>
		///		An individual field to filter by, to be connected by the operation in <see cref="FilterOperator"/>.
		/// </summary>
		public FieldFilterInfo2[] Filter;
	}
}
