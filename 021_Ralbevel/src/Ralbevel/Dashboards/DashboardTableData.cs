using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Ralbevel.Dashboards
{
	/// <summary>
	/// Wrapper object for dashboard watch data. This is a tabular result
	/// with a set of headers and a list of rows
	/// 
	/// Each header will have an explicit data type (since this acts as
	/// the table schema)
	/// </summary>
	[Serializable]
	[DataContract()]
	public class DashboardTableData
	{
		/// <summary>
		/// Members carry DataMember so WCF sends them; a new field without it is dropped on the
		/// wire.
		/// </summary>
		[DataMember()]
		public Dashboards.DataType dataType;

		/// <summary>
		/// Column definitions act as the table schema, so each row is read in this column order.
		/// </summary>
		[DataMember()]
		public List<DashboardTableDataColumn> headerEnums = new List<DashboardTableDataColumn>();

		[DataMember()]
		public List<DashboardTableDataRow> rows = new List<DashboardTableDataRow>();
	}
}
