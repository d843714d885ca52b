/*
 * Starts the built host executable under mono in console mode and polls its data manager endpoint
 * until a call succeeds. It then writes an empty line to the host's standard input and expects the
 * process to exit within a minute with code 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Xunit;
using Zentavio.Ba.Bpm.Contract;

namespace Zentavio.Ba.Bpm.CoreService.Tests
{
    /// <summary>The host program itself, started from a terminal with its own configuration.</summary>
    public class HostStartTests
    {
        private static string HostExe()
        {
            // tests/<project>/bin/<configuration>/net48 -> Zentavio.Ba.Bpm.Host/bin/<configuration>/net48
            var output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            // Five levels up from the output folder (net48, configuration, bin, project, tests) is
            // the repository root. The configuration and framework folder names are reused, so the
            // host from the same build is picked.
            var root = output.Parent.Parent.Parent.Parent.Parent.FullName;
            return Path.Combine(root, "Zentavio.Ba.Bpm.Host", "bin", output.Parent.Name, output.Name, "Zentavio.Ba.Bpm.Host.exe");
        }

        [Fact]
        public void ConsoleStart_ServesUntilEnter()
        {
            var start = new ProcessStartInfo("mono", "\"" + HostExe() + "\" --console")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (var host = Process.Start(start))
            {
                var factory = new ChannelFactory<IDataManager>(new BasicHttpBinding(), "http://127.0.0.1:8740/Zentavio.Ba.Bpm/DataManager");
                string[] groups = null;
                // Tries up to 150 times at 200 ms, about 30 seconds, and a CommunicationException
                // means the host is not listening yet. If every try fails, groups stays null and
                // the length check at the end throws.
                for (var attempt = 0; attempt < 150 && groups == null; attempt++)
                {
                    try
                    {
                        groups = factory.CreateChannel().GetChildGroups("G0000000000000000000000000000010").Select(g => g.ResourceId).ToArray();
                    }
                    catch (CommunicationException)
                    {
                        Thread.Sleep(200);
                    }
                }

                host.StandardInput.WriteLine();
                Assert.True(host.WaitForExit(60000));
                Assert.Equal(0, host.ExitCode);
                Assert.Equal(2, groups.Length);
            }
        }
    }
}
