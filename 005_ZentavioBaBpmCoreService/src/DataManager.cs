/*
 * Serves IDataManager calls by passing each lookup to a data service or to TaResourceManager and
 * mapping the returned entities to DTOs. Every method except GetNextRequestNumber follows one
 * pattern. It logs entry with its argument, fetches and converts the data, and logs exit in
 * finally, so entry and exit lines appear even on failure. On error those methods log the original
 * exception and throw a new FaultException that carries only a message with the argument, so the
 * caller never receives the inner exception. GetNextRequestNumber instead rethrows the original
 * exception unchanged.
 */
namespace Zentavio.Ba.Bpm.CoreService
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel;
    using Zentavio.Ba.Bpm.Common.Logging;
    using Zentavio.Ba.Bpm.Contract;
    using Zentavio.Ba.Bpm.DataService;
    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Entities;
    using Zentavio.Ba.Bpm.Shared;
    using Zentavio.Ba.Bpm.TotalAgility;

    /// <summary>
    /// This class implements IDataManager, providing
    /// access to platform specific logic, such as Request Numbering.
    /// </summary>
    public class DataManager : IDataManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataManager"/> class.
        /// </summary>
        public DataManager()
        {
            // The logger is requested for DataManager, the type that declares this constructor; it
            // is the only state an instance holds.
            this.LoggerAdapter = LogManager.Instance.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        }

        /// <summary>
        /// Gets or sets the logger adapter.
        /// </summary>
        /// <value>
        /// The logger.
        /// </value>
        private ILoggerAdapter LoggerAdapter { get; set; }

        /// <see cref="Zentavio.Ba.Bpm.Contract.IDataManager.GetNextRequestNumber"/>
        public string GetNextRequestNumber(string requestType)
        {
            try
            {
                // A new ZentavioRequestNumberService is created on each call and receives
                // requestType unchanged, so this method adds no numbering logic of its own.
                return ZentavioRequestNumberService.Create().GetNextRequestNumber(requestType);
            }
            catch(Exception ex)
            {
                this.LoggerAdapter.Error("Exception occurred when retrieving next Request Number via DataManager.", ex);
                // The bare throw keeps the original exception type and stack trace, so unlike the
                // other methods the caller gets that exception rather than a FaultException.
                throw;
            }
        }

        /// <see cref="Zentavio.Ba.Bpm.Contract.IDataManager.GetStaffTransferByTaJobId(string)"/>
        public StaffTransferDto GetStaffTransferByTaJobId(string jobId)
        {
            try
            {
                // The job id passes through SafeContentDisplay before it reaches the log, as it
                // does in the error messages below.
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetEnteringMessage(new List<string>() { jobId.SafeContentDisplay() }));

                StaffTransferService staffTransferService = StaffTransferService.Create();
                StaffTransfer staffTransfer = staffTransferService.GetByTaJobId(jobId);
                // A job id with no matching transfer yields null rather than a fault, so callers
                // must check for null.
                return staffTransfer != null ? staffTransfer.ToDto() : null;
            }
            catch (Exception exception)
            {
                this.LoggerAdapter.Error(string.Format("Error when getting StaffTransfer with jobId '{0}'", jobId.SafeContentDisplay()), exception);
                // The FaultException carries only the message, so the original exception survives
                // only in the log entry above.
                throw new FaultException(string.Format("Error when getting Staff Transfer with jobId '{0}'", jobId.SafeContentDisplay()));
            }
            finally
            {
                // Runs after both the return and the throw, so every entry line has a matching
                // exit line.
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <see cref="Zentavio.Ba.Bpm.Contract.IDataManager.GetItAdditionalTask(int)"/>
        public ItAdditionalTaskDto GetItAdditionalTask(int taskId)
        {
            try
            {
                // The task id is formatted with the invariant culture so the logged number does
                // not change with the server's locale.
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetEnteringMessage(new List<string>() { taskId.ToString(CultureInfo.InvariantCulture) }));

                ItAdditionalTaskService itAdditionalTaskService = ItAdditionalTaskService.Create();
                ItAdditionalTask itAdditionalTask = itAdditionalTaskService.GetByTaskId(taskId);
                // As with staff transfers, an unknown task id returns null instead of failing.
                return itAdditionalTask != null ? itAdditionalTask.ToDto() : null;
            }
            catch (Exception exception)
            {
                this.LoggerAdapter.Error(string.Format("Error when getting ItAdditionalTask with taskId '{0}'", taskId), exception);
                throw new FaultException(string.Format("Error when getting ItAdditionalTask with taskId '{0}'", taskId));
            }
            finally
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <see cref="Zentavio.Ba.Bpm.Contract.IDataManager.GetItAdditionalTasks(string)"/>
        public IList<ItAdditionalTaskDto> GetItAdditionalTasks(string parentJobId)
        {
            try
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetEnteringMessage(new List<string>() { parentJobId.SafeContentDisplay() }));

                ItAdditionalTaskService itAdditionalTaskService = ItAdditionalTaskService.Create();
                IList<ItAdditionalTask> itAdditionalTasks = itAdditionalTaskService.GetItAdditionalTasks(parentJobId);
                // ToList runs the DTO mapping inside the try, so a failing conversion is logged
                // and turned into a FaultException here rather than surfacing after the method
                // returns; no tasks gives an empty list.
                return itAdditionalTasks.Select(additionalTask => additionalTask.ToDto()).ToList();
            }
            catch (Exception exception)
            {
                this.LoggerAdapter.Error(string.Format("Error when getting ItAdditionalTasks with parentJobId '{0}'", parentJobId.SafeContentDisplay()), exception);
                throw new FaultException(string.Format("Error when getting ItAdditionalTasks with parentJobId '{0}'", parentJobId.SafeContentDisplay()));
            }
            finally
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <see cref="Zentavio.Ba.Bpm.Contract.IDataManager.GetChildGroups" />
        public List<UserGroupDto> GetChildGroups(string groupId)
        {
            try
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetEnteringMessage(new List<string>() { groupId.SafeContentDisplay() }));

                // ToList enumerates the groups from the TaResourceManager singleton inside the
                // try, so errors raised while reading them are caught below.
                List<TaUserGroup> taUserGroups = TaResourceManager.Instance.GetChildUserGroups(groupId).ToList();

                // Each group maps to one DTO in the same order, and no child groups gives an empty
                // list.
                return taUserGroups.Select(userGroup => userGroup.ToDto()).ToList();
            }
            catch (Exception exception)
            {
                this.LoggerAdapter.Error(string.Format("Error when getting child groups with groupId '{0}'", groupId.SafeContentDisplay()), exception);
                throw new FaultException(string.Format("Error when getting child groups with groupId '{0}'", groupId.SafeContentDisplay()));
            }
            finally
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetLeavingMessage());
            }
        }
    }
}
