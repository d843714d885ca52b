namespace Ralbevel.Spp.PlatformManagerData
{
	using System;


	/// <summary>
	///		A Parameter to some of the <see cref="Ralbevel.Spp.PlatformManager"/> methods.
	///		Allows filtering of activities by field values.
	/// </summary>
	[Serializable()]
	public class FieldFilterConfig
	{
		/// <summary>
		///		The operator connecting the individual filter rules held in <see cref="Filter"/>.
		/// </summary>
		public short FilterOperator;

		/// <summary>
		///		An individual field field to filter by, to be connected by the operation in <see cref="FilterOperator"/>.
		/// </summary>
		public FieldFilterInfo[] Filter;
	}
}
