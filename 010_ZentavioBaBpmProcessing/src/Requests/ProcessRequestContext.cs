using System.Collections.Generic;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Model.ParameterHandlers;
using Zentavio.Ba.Bpm.TotalAgility;

namespace Zentavio.Ba.Bpm.Processing.Requests
{
    /// <summary>
    /// Context for starting a new BPM job for a request that has not been stored yet.
    /// </summary>
    public class ProcessRequestContext<TEntity, TEntityDto> : RequestContext<TEntity, TEntityDto>
        where TEntity : class, IEntity<TEntityDto>, IBpmEntity
        where TEntityDto : class, IEntityDto
    {
        /// <summary>
        /// processId names the BPM process that will be instantiated; processParameters are merged
        /// with the handler parameters when the job starts.
        /// </summary>
        public ProcessRequestContext(ZentavioUserDto businessUser, string sessionId, string processId,
                ParameterHandler parameterHandler, TEntity requestData, Dictionary<string, object> processParameters)
            : base(businessUser, sessionId, parameterHandler, requestData, processParameters)
        {
            this.ProcessId = processId;
        }

        /// <summary>
        /// Read-only access to the process id of the default BPM process to use wrt <see cref="RequestContext{TEntity, TEntityDto}.BusinessUser"/>
        /// </summary>
        protected internal string ProcessId { get; private set; }

        /// <summary>
        /// Each read builds a new merged dictionary, so changes made to the result do not reach the
        /// context.
        /// </summary>
        internal Dictionary<string, object> InitializationVariables { get { return GetParameters(); } }

        /// <summary>
        /// To update the request with the result of the BPM creation of the job
        /// </summary>
        /// <param name="taJob"></param>
        internal void UpdateWhenJobCreated(TaJob taJob)
        {
            // The job id goes into the entity before it is stored, because BpmRequest.Create saves
            // the entity after this call.
            RequestData.SetTaJobId(taJob.JobId);
            UpdateCurrentJob(taJob);
        }
    }
}
