/*
 * Starts the core service once for the whole test collection. The constructor points relative
 * paths at the test output folder, adjusts the PostgreSQL port, copies the service's application
 * settings, and starts an SMTP pickup server writing into a fresh temporary folder. Only then does
 * it open the joined hosts, so they are built with the adjusted values, and it blocks until their
 * endpoints answer. The static helpers let tests make unique keys and run scalar SQL against any
 * database on the configured server. Dispose closes the host, stops the SMTP server and deletes
 * the mail folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.ServiceModel.Configuration;
using Npgsql;
using SmtpPickup;
using Xunit;
using Zentavio.Ba.Bpm.Host;

namespace Zentavio.Ba.Bpm.CoreService.Tests
{
    /// <summary>
    /// The core service as the host program joins it (Program.CreateHosts behind one
    /// CoreServiceHost), opened in the test process with App.config: PostgreSQL of
    /// stubs/postgres/pg-start.sh (port moved to $PGPORT when set), slapd of stubs/ldap, the SMTP
    /// stand-in writing to a temporary folder.
    /// </summary>
    public sealed class CoreServiceFixture : IDisposable
    {
        public CoreServiceFixture()
        {
            // Relative paths resolve from the test output folder rather than the runner's working
            // directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            log4net.Config.XmlConfigurator.Configure();
            MovePostgresPort();
            LoadApplicationSettings();

            // A GUID-named folder keeps each fixture's mail apart, and Dispose deletes it
            // recursively.
            MailFolder = Path.Combine(Path.GetTempPath(), "core-service-mail-" + Guid.NewGuid().ToString("N"));
            Smtp = SmtpPickupServer.Start(12525, MailFolder);

            Host = new CoreServiceHost("CoreServiceTests", Program.CreateHosts());
            Host.Open();
            WaitUntilOpen();
        }

        public CoreServiceHost Host { get; private set; }

        public SmtpPickupServer Smtp { get; private set; }

        public string MailFolder { get; private set; }

        public static string Key(string prefix)
        {
            // Appends the first eight hex digits of a new GUID in upper case. For example,
            // Key("TR") gives TR followed by eight characters such as 3F09A1C2.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
        }

        public static string ConnectionString(string database)
        {
            // Keeps server, port and credentials of the configured connection string and replaces
            // only the database name, so every database the tests use is on the same server.
            return new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["DravotraContext"].ConnectionString) { Database = database }.ConnectionString;
        }

        public static object Scalar(string database, string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConnectionString(database)))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                // Values bind in order to p0, p1, and so on, which SQL refers to as @p0, @p1. A
                // null value is mapped to DBNull.Value so it binds as SQL NULL.
                for (var i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// The hosts open on their own threads: waits until every client endpoint's address is
        /// served (a request to an address nobody serves gets 404).
        /// </summary>
        private static void WaitUntilOpen()
        {
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            foreach (ChannelEndpointElement endpoint in client.Endpoints)
            {
                // Polls each endpoint up to 150 times at 100 ms, about 15 seconds, and then moves
                // on without failing. An endpoint that is still unserved shows up later as a
                // failing call.
                for (var attempt = 0; attempt < 150 && !IsServed(endpoint.Address); attempt++)
                    System.Threading.Thread.Sleep(100);
            }
        }

        private static bool IsServed(Uri address)
        {
            try
            {
                using (WebRequest.Create(address).GetResponse())
                    return true;
            }
            catch (WebException e)
            {
                var response = e.Response as HttpWebResponse;
                // Any HTTP error other than 404 means something answers at the address. A
                // connection failure carries no response and counts as not served.
                return response != null && response.StatusCode != HttpStatusCode.NotFound;
            }
        }

        /// <summary>
        /// Under the test runner the settings provider reads the runner's own configuration, not
        /// App.config: 005's application settings are copied over from App.config's section.
        /// </summary>
        private static void LoadApplicationSettings()
        {
            const string name = "Zentavio.Ba.Bpm.CoreService.Properties.Settings";
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/" + name);
            // Loads the settings class by its assembly-qualified name and reads its static Default
            // instance. Each App.config value is then written by setting name as the inner text of
            // its XML value.
            var settings = (ApplicationSettingsBase)Type.GetType(name + ", Zentavio.Ba.Bpm.CoreService").GetProperty("Default").GetValue(null);
            foreach (SettingElement setting in section.Settings)
                settings[setting.Name] = setting.Value.ValueXml.InnerText;
        }

        private static void MovePostgresPort()
        {
            var port = Environment.GetEnvironmentVariable("PGPORT");
            // Nothing changes when PGPORT is unset or already equals the port written in
            // App.config.
            if (string.IsNullOrEmpty(port) || port == "55432")
                return;
            foreach (ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings)
            {
                if (!settings.ConnectionString.Contains("Port=55432"))
                    continue;
                // Configuration elements loaded from file are read-only. Clearing the private flag
                // under whichever of the two field names exists lets the assignment below succeed.
                foreach (var name in new[] { "_bReadOnly", "readOnly" })
                {
                    var field = typeof(ConfigurationElement).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                    if (field != null) field.SetValue(settings, false);
                }
                // Only the port part changes. For example, with PGPORT=5433, "Port=55432" becomes
                // "Port=5433".
                settings.ConnectionString = settings.ConnectionString.Replace("Port=55432", "Port=" + port);
            }
        }

        public void Dispose()
        {
            Host.Close();
            Smtp.Dispose();
            // The folder is deleted after the SMTP server is disposed, so no mail is still being
            // written into it.
            Directory.Delete(MailFolder, true);
        }
    }

    /// <summary>
    /// Binds the fixture to the "CoreService" collection name. Every test class marked with that
    /// collection shares one fixture instance, and their tests do not run in parallel with each
    /// other.
    /// </summary>
    [CollectionDefinition("CoreService")]
    public class CoreServiceCollection : ICollectionFixture<CoreServiceFixture> { }
}
