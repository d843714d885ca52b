/*
 * Starts one PostgreSQL cluster for the whole test run through the start script, learns the port
 * it actually got, and points the application's configured connection strings at that port before
 * loading the engine data and initialising the library's configuration. Tests reach the databases
 * through ConnectionString and Sql, and Request builds an HTTP context for code that reads
 * HttpContext.Current. The same fixed work folder is handed to the script on start and on stop, so
 * Dispose stops the cluster the constructor started.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using Npgsql;
using Xunit;

namespace ZENTAVIO.BPM.Common.Tests
{
    /// <summary>
    /// The tests' own PostgreSQL, started once by stubs/postgres/pg-start.sh (schema of every part
    /// plus the example users of examples/UserControls), and the engine stand-in loaded from
    /// engine.seed.xml. The configured connection strings follow the port the cluster got.
    /// </summary>
    public class Cluster : IDisposable
    {
        /// <summary>
        /// Five directory levels above the test binaries' folder; the scripts run from here, and
        /// the stubs and examples paths are relative to it.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        static readonly string Work = Path.Combine(Path.GetTempPath(), "zentavio-pg-015-tests");
        public int Port { get; private set; }

        public Cluster()
        {
            // 55815 is the port asked for. The script prints a PGPORT=N line with the port it
            // used, so PGPORT=55820 makes Port 55820; without such a line, int.Parse of the empty
            // match throws and the fixture fails.
            string output = Run("bash", "stubs/postgres/pg-start.sh", "55815");
            Port = int.Parse(Regex.Match(output, @"PGPORT=(\d+)").Groups[1].Value);
            foreach (ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings)
            {
                // Only strings that name the requested port are rewritten; all others stay as
                // configured.
                if (!settings.ConnectionString.Contains("Port=55815")) continue;
                // Elements loaded from App.config are read-only, so the private read-only flag is
                // cleared first; the two names cover runtimes that name the field differently, and
                // a field that is not found is skipped.
                foreach (var name in new[] { "_bReadOnly", "readOnly" })
                {
                    var field = typeof(ConfigurationElement).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                    if (field != null) field.SetValue(settings, false);
                }
                settings.ConnectionString = settings.ConnectionString.Replace("Port=55815", "Port=" + Port);
            }
            TotalAgilityEngine.Engine.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "engine.seed.xml"));
            // Runs after the rewrite above, so whatever it reads from the configured connection
            // strings already carries the cluster's port.
            ZENTAVIO.BPM.Common.Util.Config.Init();
        }

        string Run(string file, string args, string port)
        {
            var psi = new ProcessStartInfo(file, args)
            {
                WorkingDirectory = Root, UseShellExecute = false,
                RedirectStandardOutput = true, RedirectStandardError = true
            };
            psi.EnvironmentVariables["PGWORK"] = Work;
            psi.EnvironmentVariables["PGPORT"] = port;
            using (var p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEndAsync().Result;
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // A non-zero exit fails the caller, with the script's standard error text in the
                // message.
                if (p.ExitCode != 0) throw new Exception(file + " " + args + ": " + err);
                return output;
            }
        }

        public string ConnectionString(string database)
        {
            return string.Format("Host=127.0.0.1;Port={0};Database={1};Username=postgres", Port, database);
        }

        public object Sql(string database, string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConnectionString(database)))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// ConfigurationManager's private configuration system, which Request reads and then writes
        /// back.
        /// </summary>
        static readonly FieldInfo ConfigSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);

        /// <summary>
        /// A request context, which 015's Logger and TAContext expect. Mono's HttpRuntime puts its
        /// web configuration in place of the application's on first use: the tests keep App.config.
        /// </summary>
        public static HttpContext Request(string query)
        {
            object appConfig = ConfigSystem.GetValue(null);
            var context = new HttpContext(new HttpRequest("", "http://127.0.0.1/Task.aspx", query), new HttpResponse(TextWriter.Null));
            ConfigSystem.SetValue(null, appConfig);
            // Stays set for the thread, so callers set HttpContext.Current back to null when they
            // are done.
            HttpContext.Current = context;
            return context;
        }

        public void Dispose()
        {
            // Passes the actual port so the stop call reaches the running cluster.
            Run("bash", "stubs/postgres/pg-start.sh stop", Port.ToString());
        }
    }

    /// <summary>
    /// xUnit creates one Cluster for all classes marked [Collection("cluster")] and disposes it
    /// after the last of them; tests in that collection do not run in parallel with each other.
    /// </summary>
    [CollectionDefinition("cluster")]
    public class ClusterCollection : ICollectionFixture<Cluster> { }
}
