/*
 * Quartz job that reads every IDSync_Master row through a new CudbContext and hands the whole list
 * to EmployeeHistoryService.SyncEmployeeData. The work runs synchronously inside Execute, which
 * then returns an already-completed task. Any failure is logged and rethrown wrapped in a
 * JobExecutionException, and the context is disposed on every path.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Zentavio.Ba.Bpm.Common.Logging;
using Zentavio.Ba.Bpm.DataService;
using Zentavio.Ba.Bpm.Model.Edmx;
using Quartz;

namespace Zentavio.Ba.Bpm.Processing.Jobs
{
    /// <summary>
    /// Quartz does not start a second run of this job definition while one is still executing, so
    /// two syncs never overlap.
    /// </summary>
    [DisallowConcurrentExecution]
    public class EmployeeSyncJob : IJob
    {
        public EmployeeSyncJob()
        {
            this.LoggerAdapter = LogManager.Instance.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        }

        private ILoggerAdapter LoggerAdapter { get; set; }

        public Task Execute(IJobExecutionContext context)
        {
            CudbContext cudbContext = null;

            try
            {
                LoggerAdapter.Info("Started EmployeeSyncJob");
                cudbContext = new CudbContext();

                var employeeQuery = from entry 
                                    in cudbContext.IDSync_Master
                                        select entry;

                // ToList runs the query here, so all rows are loaded into memory before the sync
                // service sees them.
                var employeeList = employeeQuery
                                        .ToList();

                // Perform all the actions needed when a user is changed
                var employeeHistoryService = EmployeeHistoryService.Create();
                employeeHistoryService.SyncEmployeeData(employeeList);
                return Task.CompletedTask;
            }
            catch (Exception e)
            {
                LoggerAdapter.Error("An error has happened in Execute in UserSync job", e);
                throw new JobExecutionException(e);
            }
            finally
            {
                LoggerAdapter.Info("Finished EmployeeSyncJob");

                // Disposing database connection is mandatory
                if (cudbContext != null)
                    cudbContext.Dispose();
            }
        }
    }
}
