/*
 * Gives typed access to pending absence requests read from an HR database view. RequestsTA runs
 * one fixed SELECT through the connection assigned to it and fills a new RequestsDataTable, whose
 * rows are RequestsRow objects with one getter per column. The caller sets Connection before
 * calling GetData, and disposing the adapter also disposes that connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OracleClient;

namespace ZENTAVIO.BPM.Dashboard.DataAccess
{
    /// <summary>
    /// Typed data set over the PeopleSoft HR absence requests waiting for approval.
    /// </summary>
    public class PsHrDS : DataSet
    {
        /// <summary>
        /// The eleven columns are named as in the SELECT, so Fill puts each result column into the
        /// table column of the same name.
        /// </summary>
        public class RequestsDataTable : TypedTableBase<RequestsRow>
        {
            public RequestsDataTable() : base()
            {
                TableName = "Requests";
                Columns.Add("EMPLID", typeof(string));
                Columns.Add("EMPL_NAME", typeof(string));
                Columns.Add("VARIABLE_NUM1", typeof(decimal));
                Columns.Add("REQUEST_REASON_TXT", typeof(string));
                Columns.Add("FROM_DATE", typeof(DateTime));
                Columns.Add("TO_DATE", typeof(DateTime));
                Columns.Add("TASKGROUP", typeof(string));
                Columns.Add("URL_1", typeof(string));
                Columns.Add("URL_2", typeof(string));
                Columns.Add("APPROVER_ID", typeof(string));
                Columns.Add("APPROVER_NAME", typeof(string));
            }

            /// <summary>
            /// Every row the table makes, including those Fill adds, is built here, so each row in
            /// the table can be cast to RequestsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RequestsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(RequestsRow);
            }
        }

        public class RequestsRow : DataRow
        {
            internal RequestsRow(DataRowBuilder rb) : base(rb) { }

            public string EMPLID { get { return Text("EMPLID"); } }
            public string EMPL_NAME { get { return Text("EMPL_NAME"); } }
            /// <summary>
            /// The decimal and date getters cast without a null check, so a row whose cell holds a
            /// database null makes them throw; the text getters go through Text instead.
            /// </summary>
            public decimal VARIABLE_NUM1 { get { return (decimal)this["VARIABLE_NUM1"]; } }
            public string REQUEST_REASON_TXT { get { return Text("REQUEST_REASON_TXT"); } }
            public DateTime FROM_DATE { get { return (DateTime)this["FROM_DATE"]; } }
            public DateTime TO_DATE { get { return (DateTime)this["TO_DATE"]; } }
            public string TASKGROUP { get { return Text("TASKGROUP"); } }
            public string URL_1 { get { return Text("URL_1"); } }
            public string URL_2 { get { return Text("URL_2"); } }
            public string APPROVER_ID { get { return Text("APPROVER_ID"); } }
            public string APPROVER_NAME { get { return Text("APPROVER_NAME"); } }

            /// <summary>
            /// Maps a database null to a plain null, so the text getters never hand out DBNull.
            /// </summary>
            private string Text(string column)
            {
                return IsNull(column) ? null : (string)this[column];
            }
        }
    }
}

namespace ZENTAVIO.BPM.Dashboard.DataAccess.PsHrDSTableAdapters
{
    /// <summary>
    /// Loads PsHrDS.Requests from the HR database through the connection it is given.
    /// </summary>
    public class RequestsTA : Component
    {
        private const string SelectRequests =
            "SELECT EMPLID, EMPL_NAME, VARIABLE_NUM1, REQUEST_REASON_TXT, FROM_DATE, TO_DATE, TASKGROUP, URL_1, URL_2, APPROVER_ID, APPROVER_NAME " +
            "FROM SYSADM.PS_DB_HR_REQUESTS_VW";

        public OracleConnection Connection { get; set; }

        public PsHrDS.RequestsDataTable GetData()
        {
            var table = new PsHrDS.RequestsDataTable();
            // Each call fills a fresh table, so rows never pile up across calls; Fill opens the
            // connection if it is closed and closes it again afterwards.
            using (var adapter = new OracleDataAdapter(new OracleCommand(SelectRequests, Connection)))
            {
                adapter.Fill(table);
            }
            return table;
        }

        protected override void Dispose(bool disposing)
        {
            // The component owns the connection it was given: once it is disposed here, that
            // connection can no longer be used elsewhere.
            if (disposing && Connection != null)
                Connection.Dispose();
            base.Dispose(disposing);
        }
    }
}
