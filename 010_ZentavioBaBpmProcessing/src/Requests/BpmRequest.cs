/*
 * Static entry points that pair BPM calls on the TotalAgility side with database writes through
 * GenericService for one entity type. Create logs on, creates the job, stamps the job id onto the
 * entity and then stores it. Open logs on, takes the activity, then loads the entity by job id.
 * Complete saves the entity first and then completes the activity, optionally progressing to a
 * named node. Each public method builds a throwaway instance so the protected virtual steps can be
 * overridden, and it logs any failure and wraps it in a ProcessingException.
 */
using System;
using System.Reflection;
using Zentavio.Ba.Bpm.Common.Logging;
using Zentavio.Ba.Bpm.DataService;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Processing.Exceptions;
using Zentavio.Ba.Bpm.TotalAgility;
using Zentavio.Ba.Bpm.TotalAgility.Definitions;

namespace Zentavio.Ba.Bpm.Processing.Requests
{
    public class BpmRequest<TEntity, TEntityDto>
        where TEntity : class, IEntity<TEntityDto>, IBpmEntity
        where TEntityDto : class, IEntityDto
    {
        private static readonly ILoggerAdapter LoggerAdapter = LogManager.Instance.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected BpmRequest()
        {

        }

        /// <summary>
        /// Returns the same context it was given, now holding the job, the job id on its entity and
        /// possibly a new session id. On failure the catch block tries to terminate the job as
        /// cancelled. If job creation itself threw, taJob is still null and that step does nothing.
        /// </summary>
        public static ProcessRequestContext<TEntity, TEntityDto> Create(ProcessRequestContext<TEntity, TEntityDto> processContext)
        {
            TaJob taJob = null;

            BpmRequest<TEntity, TEntityDto> request = new BpmRequest<TEntity, TEntityDto>();

            try
            {
                // Create the job BPM
                // If the job fails, then no entity will be created in database neither
                taJob = request.CreateBpmJob(processContext);
                // This must run before Add because it writes the job id into RequestData, so the
                // stored row carries it.
                processContext.UpdateWhenJobCreated(taJob);
                var service = new GenericService<TEntity, TEntityDto>();
                service.Add(processContext.RequestData);

                return processContext;
            }
            catch (Exception e)
            {
                request.TryToCancelBpmJob(processContext.SessionId, taJob);
                LoggerAdapter.Error("Error when creating the request", e);

                throw new ProcessingException("Error when creating the request", e);
            }
        }

        public static void Open(TakeActivityRequestContext<TEntity, TEntityDto> takeActivityContext)
        {

            try
            {
                BpmRequest<TEntity, TEntityDto> request = new BpmRequest<TEntity, TEntityDto>();

                // Opens the BPM activity, <=> putting into its memory a new instance of the job it belongs to
                var takenActivity = request.OpenBpmActivity(takeActivityContext);

                // No retrieval can be done until this open-and-take operation is achieved and committed
                var service = new GenericService<TEntity, TEntityDto>();
                // The entity is fetched using the BPM job id as its id.
                var requestData = service.GetById(takeActivityContext.JobId);

                takeActivityContext.UpdateWhenActivityTaken(takenActivity, requestData);
            }
            catch (Exception e)
            {
                LoggerAdapter.Error("Error when opening the request", e);
                throw new ProcessingException("Error when opening the request", e);
            }
        }

        /// <summary>
        /// Returns true on success and throws otherwise, so false is never returned.
        /// nextActivityDto is the context's CurrentActivity, which is only refreshed on the
        /// progress path; a plain complete leaves whatever value the context already held.
        /// </summary>
        public static bool Complete(CompleteActivityRequestContext<TEntity, TEntityDto> completeActivityContext,
            bool isCompleteAndProgress, string nodeNameToProgress, out TaActivity nextActivityDto)
        {
            try
            {
                BpmRequest<TEntity, TEntityDto> request = new BpmRequest<TEntity, TEntityDto>();

                // Updates request data no matter what
                var service = new GenericService<TEntity, TEntityDto>();
                // The entity is saved before the BPM call, so if completing fails the database
                // update has already been made.
                service.Update(completeActivityContext.RequestData);

                // Complete-with-progress
                request.CompleteBpmActivity(completeActivityContext, isCompleteAndProgress, nodeNameToProgress);

                // Retrieve result of the progression, if going on with an activity
                nextActivityDto = completeActivityContext.CurrentActivity;

                return true;

            }
            catch (Exception e)
            {
                // For progress calls the suffix makes the message read "Error when completing and
                // progressing the request".
                string completeAndProgress = string.Empty;
                if (isCompleteAndProgress) completeAndProgress = " and progressing";
                LoggerAdapter.Error(string.Format("Error when completing{0} the request", completeAndProgress), e);

                // Thrown back BPM or retry or whatever exception to the business layer
                throw new ProcessingException(string.Format("Error when completing{0} the request", completeAndProgress), e);
            }
        }

        protected virtual TaJob CreateBpmJob(ProcessRequestContext<TEntity, TEntityDto> processContext)
        {
            // Logon may return a different session id. It is written back to the context so later
            // calls and the cancel path in Create use it.
            processContext.SessionId = TaLogonManager.Logon(processContext.SessionId, processContext.BusinessUser.UserId, processContext.BusinessUser.ResourceId);

            return TaJob.Create(processContext.SessionId, processContext.ProcessId, processContext.InitializationVariables);
        }

        /// <summary>
        /// Take and Cancel are called back to back with the same job id, node id and Epc; the
        /// object produced by Take is what gets returned.
        /// </summary>
        protected virtual TaActivity OpenBpmActivity(TakeActivityRequestContext<TEntity, TEntityDto> takeActivityContext)
        {
            takeActivityContext.SessionId = TaLogonManager.Logon(takeActivityContext.SessionId, takeActivityContext.BusinessUser.UserId, takeActivityContext.BusinessUser.ResourceId);

            // Opens and takes the BPM activity
            var takenActivity = TaActivity.Take(takeActivityContext.SessionId, takeActivityContext.JobId, takeActivityContext.NodeId, takeActivityContext.Epc);

            // BUT DONT IMPACT BPM SESSION (Task is Done)
            TaActivity.Cancel(takeActivityContext.SessionId, takeActivityContext.JobId, takeActivityContext.NodeId, takeActivityContext.Epc);

            return takenActivity;
        }

        protected virtual void CompleteBpmActivity(CompleteActivityRequestContext<TEntity, TEntityDto> completeActivityContext,
            bool isCompleteAndProgress, string nodeNameToProgress)
        {
            // Only the progress path yields a next activity to store on the context; plain
            // Complete returns nothing to record.
            if (isCompleteAndProgress)
            {
                var progressedActivity = TaActivity.CompleteAndProgress(completeActivityContext.SessionId, completeActivityContext.JobId,
                    completeActivityContext.NodeId, completeActivityContext.Epc, completeActivityContext.OutputVariables, nodeNameToProgress);
                completeActivityContext.UpdateWhenActivityProgressed(progressedActivity);
            }
            else
            {
                TaActivity.Complete(completeActivityContext.SessionId, completeActivityContext.JobId,
                    completeActivityContext.NodeId, completeActivityContext.Epc, completeActivityContext.OutputVariables);
            }
        }

        /// <summary>
        /// This does nothing unless the session, the job and the job id are all present. Errors
        /// while terminating are logged at Info and swallowed, so Create rethrows the original
        /// failure.
        /// </summary>
        protected virtual void TryToCancelBpmJob(string sessionId, TaJob tajob)
        {
            if (null == sessionId || null == tajob ||
                null == tajob.JobId) return;

            try
            {
                TaJob.Terminate(sessionId, tajob.JobId, JobStateDefinitions.Cancelled);
            }
            catch (Exception e)
            {
                LoggerAdapter.Info("Job cannot be cancelled", e);
            }
        }
    }
}
