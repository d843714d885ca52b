/*
 * Opens a SqlConnection from the "TotalAgilityConnection" configuration entry on the first Get and
 * returns that same connection on every later call. Disposal closes and disposes the cached
 * connection.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

namespace Zentavio.Ba.Bpm.Data.Infrastructure
{
    public class TaDatabaseFactory : Disposable, IDatabaseFactory<SqlConnection>
    {
        private SqlConnection DataContext { get; set; }

        #region IDatabaseFactory<SqlConnection> Members

        protected override void DisposeImpl()
        {
            if (DataContext != null)
            {
                DataContext.Close();
                DataContext.Dispose();
            }
        }

        public SqlConnection Get()
        {
            // Returns the cached connection without checking whether it is still open.
            if (DataContext != null) return DataContext;
            // A missing configuration entry fails with ArgumentException before any connection is
            // created.
            if (ConfigurationManager.ConnectionStrings["TotalAgilityConnection"] == null)
                throw new ArgumentException(
                    "TotalAgilityConnection string could not be found as part of application configuration.");
            var connection =
                new SqlConnection(ConfigurationManager.ConnectionStrings["TotalAgilityConnection"].ConnectionString);
            // The connection is opened before it is cached, so callers receive an open connection.
            connection.Open();
            DataContext = connection;
            return DataContext;
        }

        #endregion
    }
}
