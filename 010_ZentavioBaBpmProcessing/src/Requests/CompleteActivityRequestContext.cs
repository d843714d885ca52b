/*
 * Context for completing a BPM activity: it carries the output variables sent with the completion
 * and receives the next activity when the job progresses. OutputVariables is rebuilt by
 * GetParameters on every read. It merges the handler's parameters with the dictionary passed to
 * the constructor and throws ProcessingException on a duplicate key.
 */
using System.Collections.Generic;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Model.ParameterHandlers;
using Zentavio.Ba.Bpm.TotalAgility;

namespace Zentavio.Ba.Bpm.Processing.Requests
{
    public class CompleteActivityRequestContext<TEntity, TEntityDto> : ActivityRequestContext<TEntity, TEntityDto>
        where TEntity : class, IEntity<TEntityDto>, IBpmEntity
        where TEntityDto : class, IEntityDto
    {
        public CompleteActivityRequestContext(ZentavioUserDto businessUser, string sessionId, string jobId,
                short nodeId, short epc, ParameterHandler parameterHandler, TEntity requestData,
                Dictionary<string, object> outputParameters)
            : base(businessUser, sessionId, jobId, nodeId, epc, parameterHandler, requestData, outputParameters)
        { }

        /// <summary>
        /// Read-only access to parameters of the request
        /// </summary>
        internal Dictionary<string, object> OutputVariables { get { return GetParameters(); } }

        /// <summary>
        /// To update the request with the result of activity progressing
        /// </summary>
        /// <param name="taActivity"></param>
        internal void UpdateWhenActivityProgressed(TaActivity taActivity)
        {
            // Stores the progressed activity as CurrentActivity, which BpmRequest.Complete hands
            // back as nextActivityDto.
            UpdateCurrentActivity(taActivity);
        }
    }
}
