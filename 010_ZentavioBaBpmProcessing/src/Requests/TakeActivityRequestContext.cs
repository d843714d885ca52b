/*
 * Context for opening and taking a BPM activity, created from a job id, node id and Epc and
 * optionally an entity. After BpmRequest.Open it holds the taken activity, the activity's input
 * variables as its parameters and the entity loaded from the database. ToDto packs all of this,
 * including the merged InputVariables, into a TakeActivityRequestContextDto.
 */
using System.Collections.Generic;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Dto.Requests;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Model.ParameterHandlers;
using Zentavio.Ba.Bpm.TotalAgility;

namespace Zentavio.Ba.Bpm.Processing.Requests
{
    public class TakeActivityRequestContext<TEntity, TEntityDto> : ActivityRequestContext<TEntity, TEntityDto>
        where TEntity : class, IEntity<TEntityDto>, IBpmEntity
        where TEntityDto : class, IEntityDto
    {
        public TakeActivityRequestContext(ZentavioUserDto businessUser, string sessionId, string jobId,
            short nodeId, short epc)
            : this(businessUser, sessionId, jobId, nodeId, epc, default(TEntity))
        { }

        /// <summary>
        /// Starts with a NullParameterHandler and an empty dictionary; the dictionary is replaced
        /// once the activity's input variables are known.
        /// </summary>
        public TakeActivityRequestContext(ZentavioUserDto businessUser, string sessionId, string jobId,
            short nodeId, short epc, TEntity entity)
            : base(businessUser, sessionId, jobId, nodeId, epc, new NullParameterHandler(), entity, new Dictionary<string, object>())
        { }

        /// <summary>
        /// Read-only access to parameters for this request
        /// </summary>
        public Dictionary<string, object> InputVariables { get { return GetParameters(); } }
        
        internal void SetRequestData(TEntity requestData)
        {
            // Null is ignored, so a null lookup result never clears an existing entity.
            if(null != requestData) RequestData = requestData;
        }

        internal void SetInputVariables(Dictionary<string, object> inputVariables)
        {
            // Null values are ignored so that previously set values are kept
            if (null != inputVariables) Parameters = inputVariables;
        }

        internal void UpdateWhenActivityTaken(TaActivity takenActivity, TEntity requestData)
        {
            UpdateCurrentActivity(takenActivity);
            // Replaces the parameter dictionary wholesale rather than merging; a null result keeps
            // the previous one.
            SetInputVariables((Dictionary<string, object>)takenActivity.GetInputVariables());
            SetRequestData(requestData);
        }

        /// <summary>
        /// Reading InputVariables here re-runs GetParameters, so a key present both in the handler
        /// output and in the input variables makes ToDto throw ProcessingException.
        /// </summary>
        public override RequestContextDto<TEntityDto> ToDto()
        {
            return new TakeActivityRequestContextDto<TEntityDto>(BusinessUser, SessionId, JobId, NodeId, Epc,
                (RequestData == null ? default(TEntityDto) : RequestData.ToDto()), Parameters, 
                (CurrentActivity == null ? null : CurrentActivity.ToDto()), (CurrentJob == null ? null : CurrentJob.ToDto()), InputVariables);
        }

    }
}
