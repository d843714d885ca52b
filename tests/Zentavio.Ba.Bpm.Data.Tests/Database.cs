/*
 * Points the suite's configured PostgreSQL connection strings at the port in PGPORT, and gives
 * tests helpers to run parameterized SQL and to make unique keys. EnsurePort rewrites the
 * in-memory connection settings once per process under a lock. ConnectionString calls EnsurePort
 * before every use, so Execute and Scalar never build a connection from an unrewritten setting.
 * Both bind their values by position as @p0, @p1 and so on.
 */
using System;
using System.Configuration;
using System.Reflection;
using Npgsql;

namespace Zentavio.Ba.Bpm.Data.Tests
{
    /// <summary>
    /// The PostgreSQL that stubs/postgres/pg-start.sh started: the configured connection strings
    /// follow $PGPORT, and rows are seeded with plain parameterized inserts.
    /// </summary>
    internal static class Database
    {
        /// <summary>
        /// Guards _ready, so parallel test classes rewrite the shared ConfigurationManager
        /// collection only once.
        /// </summary>
        private static readonly object Sync = new object();
        private static bool _ready;

        public static void EnsurePort()
        {
            lock (Sync)
            {
                // After the first call the rewrite is never redone, even if PGPORT changes later.
                if (_ready) return;
                var port = Environment.GetEnvironmentVariable("PGPORT");
                // An unset, empty or already matching PGPORT leaves the settings untouched. Only
                // the exact text "Port=55432" is replaced, so a string that writes its port
                // another way keeps it.
                if (!string.IsNullOrEmpty(port) && port != "55432")
                {
                    foreach (ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings)
                    {
                        if (settings.ConnectionString.Contains("Port=55432"))
                        {
                            // Settings loaded by ConfigurationManager are read-only, so their
                            // read-only flag has to be cleared before the assignment below.
                            SetWritable(settings);
                            settings.ConnectionString = settings.ConnectionString.Replace("Port=55432", "Port=" + port);
                        }
                    }
                }
                _ready = true;
            }
        }

        private static void SetWritable(ConfigurationElement element)
        {
            // Clears whichever of these private fields exists on ConfigurationElement; a name that
            // is absent is skipped.
            foreach (var name in new[] { "_bReadOnly", "readOnly" })
            {
                var field = typeof(ConfigurationElement).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null) field.SetValue(element, false);
            }
        }

        public static string ConnectionString(string database)
        {
            EnsurePort();
            // Keeps every other part of the configured string and swaps only the database, so each
            // helper call reaches the same server and port.
            return new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["DravotraContext"].ConnectionString) { Database = database }.ConnectionString;
        }

        public static void Execute(string database, string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConnectionString(database)))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                for (var i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public static object Scalar(string database, string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConnectionString(database)))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                for (var i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                // Returns the first column of the first row, or null when no row comes back;
                // COUNT(*) arrives as a long.
                return command.ExecuteScalar();
            }
        }

        /// <summary>A key no other test run has used.</summary>
        public static string NewKey(string prefix)
        {
            // Appends the first eight hex digits of a new GUID, upper-cased, so NewKey("T") gives
            // "T" followed by eight characters.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
        }
    }
}
