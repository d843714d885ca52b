// Stand-in for Quartz.Plugins' XMLSchedulingDataProcessorPlugin (package not served): loads the
// job files named in the "quartz.plugin.<name>.fileNames" setting when the scheduler starts,
// handing each to Quartz's own XMLSchedulingDataProcessor.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Quartz.Simpl;
using Quartz.Spi;
using Quartz.Xml;

namespace Quartz.Plugin.Xml
{
    public class XMLSchedulingDataProcessorPlugin : ISchedulerPlugin
    {
        private IScheduler _scheduler;

        public XMLSchedulingDataProcessorPlugin()
        {
            FileNames = XMLSchedulingDataProcessor.QuartzXmlFileName;
        }

        /// <summary>
        /// Comma-separated job files; "~/" and relative paths start at the application folder.
        /// </summary>
        public string FileNames { get; set; }

        public Task Initialize(string pluginName, IScheduler scheduler, CancellationToken cancellationToken = default(CancellationToken))
        {
            _scheduler = scheduler;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Files load once here; this stub has no ScanInterval for rescanning changed files, unlike
        /// the Quartz plugin.
        /// </summary>
        public async Task Start(CancellationToken cancellationToken = default(CancellationToken))
        {
            var typeLoadHelper = new SimpleTypeLoadHelper();
            typeLoadHelper.Initialize();

            foreach (var name in FileNames.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var fileName = name.Trim();
                if (fileName.StartsWith("~/", StringComparison.Ordinal) || fileName.StartsWith("~\\", StringComparison.Ordinal))
                    fileName = fileName.Substring(2);
                if (!Path.IsPathRooted(fileName))
                    fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);

                // This stub always throws on a missing file; Quartz does so only when
                // FailOnFileNotFound is true, its default.
                if (!File.Exists(fileName))
                    throw new SchedulerException("Job file not found: " + fileName);

                var processor = new XMLSchedulingDataProcessor(typeLoadHelper);
                await processor.ProcessFileAndScheduleJobs(fileName, _scheduler, cancellationToken).ConfigureAwait(false);
            }
        }

        public Task Shutdown(CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.CompletedTask;
        }
    }
}
