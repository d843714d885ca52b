using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Dto.Requests;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Model.ParameterHandlers;
using Zentavio.Ba.Bpm.Processing.Exceptions;
using Zentavio.Ba.Bpm.TotalAgility;
using System;
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.Processing.Requests
{
    /// <summary>
    /// Contextual information: Zentavio, TaServer adapter
    /// Business-meaningful information: Business User, Request
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TEntityDto"></typeparam>
    public abstract class RequestContext<TEntity, TEntityDto> : ISerializableEntity<RequestContextDto<TEntityDto>>
        where TEntity : class, IEntity<TEntityDto>, IBpmEntity
        where TEntityDto : class, IEntityDto
    {
        /// <summary>
        /// All constructor arguments are stored as given; ParameterHandler and Parameters must be
        /// non-null or GetParameters throws.
        /// </summary>
        protected RequestContext(ZentavioUserDto businessUser, string sessionId, ParameterHandler parameterHandler, TEntity requestData,
                Dictionary<string, object> parameters)
        {
            this.BusinessUser = businessUser;
            this.SessionId = sessionId;

            this.ParameterHandler = parameterHandler;
            this.RequestData = requestData;

            this.Parameters = parameters;
        }

        /// <summary>
        /// Business User attribute - read-only
        /// </summary>
        protected internal ZentavioUserDto BusinessUser { get; private set; }

        /// <summary>
        /// To know the session id associated to BPM identification
        /// </summary>
        public string SessionId { get; internal set; }

        /// <summary>
        /// Handler providing the parameters common to the request
        /// </summary>
        protected ParameterHandler ParameterHandler { get; private set; }

        /// <summary>
        /// To access to either request data created or supposed to be updated
        /// </summary>
        public TEntity RequestData { get; protected set; }

        /// <summary>
        /// Current BPM Job
        /// </summary>
        internal TaJob CurrentJob { get; private set; }

        /// <summary>
        /// Current BPM Activity
        /// </summary>
        internal TaActivity CurrentActivity { get; private set; }

        /// <summary>
        /// Provides access to the parameters of the request (<see cref="ProcessRequestContext{TEntity, TEntityDto}"/>,
        /// <see cref="CompleteActivityRequestContext{TEntity, TEntityDto}"/>, <see cref="TakeActivityRequestContext{TEntity, TEntityDto}"/>)
        /// IN/OUT parameters
        /// </summary>

        protected Dictionary<string, object> Parameters { get; set; }

        /// <summary>
        /// Provides access to parameters to progress with the BPM job.
        /// </summary>
        /// <returns>Parameters to progress with the BPM job</returns>
        protected Dictionary<string, object> GetParameters()
        {
            // The handler result is used as the merge target, so each call depends on the handler
            // returning a fresh dictionary.
            var appliedHandlerParameters = ParameterHandler.GetParameters();
            foreach (var parameter in Parameters)
            {
                // The handler and the request may not both supply the same key. For example,
                // handler {A} plus request {A,B} throws on A.
                if (appliedHandlerParameters.ContainsKey(parameter.Key))
                    throw new ProcessingException(string.Format("Duplicated parameter: {0}", parameter.Key));

                appliedHandlerParameters.Add(parameter.Key, parameter.Value);
            }
            return appliedHandlerParameters;
        }

        protected void UpdateCurrentJob(TaJob taJob)
        {
            CurrentJob = taJob;
        }

        protected void UpdateCurrentActivity(TaActivity taActivity)
        {
            CurrentActivity = taActivity;
        }

        /// <summary>
        /// Interface from <see cref="ISerializableEntity{T}"/>
        /// </summary>
        public virtual RequestContextDto<TEntityDto> ToDto()
        {
            // Subclasses that need serialization must override this; the base version always
            // throws.
            throw new InvalidOperationException("Override this method if needed.");
        }
    }
}
