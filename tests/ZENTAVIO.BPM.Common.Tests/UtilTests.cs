/*
 * Tests of Logger and Mailer.StringTemplate. The log tests set up a request through
 * Cluster.Request, write entries, clear HttpContext.Current and read the log file back, relying on
 * the path and level set in App.config.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using Xunit;
using ZENTAVIO.BPM.Common.Util;

namespace ZENTAVIO.BPM.Common.Tests
{
    /// <summary>The file logger (App.config: /tmp/zentavio-015-tests.log, level 3) and the mail template.</summary>
    [Collection("cluster")]
    public class UtilTests
    {
        const string LogFile = "/tmp/zentavio-015-tests.log";

        [Fact]
        public void WriteLog_writes_entries_up_to_the_configured_level_with_the_user()
        {
            File.Delete(LogFile);
            // The user name in each entry comes from this request's principal; an entry written
            // with no request shows "none" instead.
            Cluster.Request("").User = new GenericPrincipal(new GenericIdentity(@"bisad\kellerj"), null);

            Logger.WriteLog("request stored", Logger.LogLevel.Info);
            // Debug is above the configured level 3, so only two of the three writes reach the
            // file.
            Logger.WriteLog("details", Logger.LogLevel.Debug);
            HttpContext.Current = null;
            Logger.WriteLog("outside a request", Logger.LogLevel.Info);

            string[] lines = File.ReadAllLines(LogFile);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith(@" | bisad\kellerj | Info: request stored", lines[0]);
            Assert.EndsWith(" | none | Info: outside a request", lines[1]);
        }

        [Fact]
        public void WriteLog_moves_a_full_log_aside()
        {
            foreach (string old in Directory.GetFiles("/tmp", "zentavio-015-tests.log_*")) File.Delete(old);
            // A file of 200001 characters is over the size limit, so the next write first moves it
            // to a name with a "_" suffix and then starts a new file.
            File.WriteAllText(LogFile, new string('x', 200001));
            Cluster.Request("");

            Logger.WriteLog("after rotation", Logger.LogLevel.Warning);
            HttpContext.Current = null;

            Assert.Single(Directory.GetFiles("/tmp", "zentavio-015-tests.log_*"));
            Assert.EndsWith("Warning: after rotation", File.ReadAllText(LogFile).TrimEnd());
        }

        [Fact]
        public void StringTemplate_replaces_every_occurrence()
        {
            var mail = new Mailer.StringTemplate("Dear @@name@@, @@name@@ asked for @@item@@.");
            // The value itself holds a placeholder, and the expected text shows that one replaced
            // as well.
            mail["name"] = "Anna @@item@@";
            mail["item"] = "SAP";

            Assert.Equal("Dear Anna SAP, Anna SAP asked for SAP.", mail.ToString());
        }
    }
}
