using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Dto.Requests;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Model.ParameterHandlers;
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.Processing.Requests
{
    /// <summary>
    /// For Complete and Take business cases
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TEntityDto"></typeparam>
    public abstract class ActivityRequestContext<TEntity, TEntityDto> : RequestContext<TEntity, TEntityDto>
        where TEntity : class, IEntity<TEntityDto>, IBpmEntity
        where TEntityDto : class, IEntityDto
    {
        /// <summary>
        /// The job id, node id and embedded process count together identify one activity instance;
        /// every BPM call made for this context passes all three.
        /// </summary>
        protected ActivityRequestContext(ZentavioUserDto businessUser, string sessionId, string jobId,
                short nodeId, short epc, ParameterHandler parameterHandler, TEntity requestData,
                Dictionary<string, object> parameters)
            : base(businessUser, sessionId, parameterHandler, requestData, parameters)
        {
            // They are set only here, because the setters are private, so one context always
            // addresses the same activity.
            this.JobId = jobId;
            this.NodeId = nodeId;
            this.Epc = epc;
        }

        /// <summary>
        /// Read-only access to the job id of the activity
        /// </summary>
        public string JobId { get; private set; }

        /// <summary>
        /// Read-only access to the node id of the activity
        /// </summary>
        public short NodeId { get; private set; }

        /// <summary>
        /// Read-only access to the embedded process count of the activity
        /// </summary>
        public short Epc { get; private set; }
    }
}
