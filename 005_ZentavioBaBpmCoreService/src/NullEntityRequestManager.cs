/*
 * Exposes the INullEntityRequestManager operations by translating between wire DTOs and the
 * NullEntity model and passing each step to the static RequestManager<NullEntity, NullEntityDto>.
 * Create and both complete methods convert RequestData with NullEntity.FromDto, get a
 * ParameterHandler from the model for the business user and phase, and wrap both in a request
 * context. Open identifies the activity only by job, node and Epc, while retrieve adds the
 * client's data to that identity. Results go back through ToDto, and null stays null. Every method
 * logs entry with the serialized context DTO, logs exit in finally, and replaces any exception
 * with a FaultException whose fixed message names only the operation.
 */
namespace Zentavio.Ba.Bpm.CoreService
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.ServiceModel;
    using Zentavio.Ba.Bpm.Common.Logging;
    using Zentavio.Ba.Bpm.Contract;
    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Dto.Requests;
    using Zentavio.Ba.Bpm.Model.Entities;
    using Zentavio.Ba.Bpm.Model.ParameterHandlers;
    using Zentavio.Ba.Bpm.Processing.Requests;
    using Zentavio.Ba.Bpm.Shared;
    using Zentavio.Ba.Bpm.Shared.ProcessPhases;
    using Zentavio.Ba.Bpm.TotalAgility;

    /// <summary>
    /// This class implements INullEntityRequestManager (and others), providing
    /// the back-end logic of creating, opening and completing a null entity request 
    /// in Total Agility.
    /// </summary>
    public class NullEntityRequestManager : INullEntityRequestManager
    {
        /// <summary>
        /// Requests the logger for NullEntityRequestManager; it is the only instance state, so
        /// calls share no data through the instance.
        /// </summary>
        public NullEntityRequestManager()
        {
            this.LoggerAdapter = LogManager.Instance.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        }
        
        private ILoggerAdapter LoggerAdapter { get; set; }

        /// <see cref="Zentavio.Ba.Bpm.Contract.IRequestManager{TContentDto}.CreateRequest"/>
        public NullEntityDto CreateRequest(ProcessRequestContextDto<NullEntityDto> requestContextDto, ProcessPhase processPhase)
        {
            try
            {
                // The whole context DTO is serialized for the entry log on every call, before any
                // work starts, so a context that cannot be serialized already ends in the
                // FaultException below.
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetEnteringMessage(new List<string>() { SerializationHelper<ProcessRequestContextDto<NullEntityDto>>.Serialize(requestContextDto), processPhase.ToString() }));

                NullEntity model = NullEntity.FromDto(requestContextDto.RequestData);
                // The parameter handler depends on the business user and the phase, and it must be
                // built from the converted model before the context, which takes it as an
                // argument.
                ParameterHandler parameterHandler = model.GetParameterHandler(requestContextDto.BusinessUser, processPhase);
                // Unlike the activity contexts below, this one is keyed by ProcessId rather than
                // JobId, NodeId and Epc; the client's Parameters pass through unchanged.
                ProcessRequestContext<NullEntity, NullEntityDto> processRequestContext = new ProcessRequestContext<NullEntity, NullEntityDto>(requestContextDto.BusinessUser, requestContextDto.SessionId, requestContextDto.ProcessId, parameterHandler, model, requestContextDto.Parameters);

                ProcessRequestContext<NullEntity, NullEntityDto> resultProcessRequestContext = RequestManager<NullEntity, NullEntityDto>.CreateRequest(processRequestContext, processPhase);
                // Null is returned when RequestManager gives no context or a context without
                // RequestData; otherwise the model in the returned context is converted back, so
                // the caller sees the data as it stands after creation.
                return resultProcessRequestContext != null && resultProcessRequestContext.RequestData != null ? resultProcessRequestContext.RequestData.ToDto() : null;
            }
            catch (Exception exception)
            {
                // The message has no format arguments and no identifiers, so the caller learns
                // only which operation failed; the cause is kept in this log entry.
                this.LoggerAdapter.Error(string.Format("Error when creating request"), exception);
                throw new FaultException(string.Format("Error when creating request"));
            }
            finally
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <see cref="Zentavio.Ba.Bpm.Contract.IRequestManager{TContentDto}.OpenRequest"/>
        public TakeActivityRequestContextDto<NullEntityDto> OpenRequest(TakeActivityRequestContextDto<NullEntityDto> requestContextDto)
        {
            try
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetEnteringMessage(new List<string>() { SerializationHelper<TakeActivityRequestContextDto<NullEntityDto>>.Serialize(requestContextDto) }));
                // Opening needs only the activity's identity, so no request data, parameter
                // handler or parameters are passed.
                TakeActivityRequestContext<NullEntity, NullEntityDto> processRequestContext = new TakeActivityRequestContext<NullEntity, NullEntityDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.JobId,
                    requestContextDto.NodeId,
                    requestContextDto.Epc);

                TakeActivityRequestContext<NullEntity, NullEntityDto> resultProcessRequestContext = RequestManager<NullEntity, NullEntityDto>.OpenRequest(processRequestContext);
                // The as cast yields null instead of throwing if ToDto returns another DTO type,
                // so a null result can mean either no context or a type mismatch.
                return resultProcessRequestContext != null ? resultProcessRequestContext.ToDto() as TakeActivityRequestContextDto<NullEntityDto> : null;
            }
            catch (Exception exception)
            {
                this.LoggerAdapter.Error(string.Format("Error when opening request"), exception);
                throw new FaultException(string.Format("Error when opening request"));
            }
            finally
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <see cref="Zentavio.Ba.Bpm.Contract.IRequestManager{TContentDto}.RetrieveForCompletion"/>
        public NullEntityDto RetrieveForCompletion(TakeActivityRequestContextDto<NullEntityDto> requestContextDto)
        {
            try
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetEnteringMessage(new List<string>() { SerializationHelper<TakeActivityRequestContextDto<NullEntityDto>>.Serialize(requestContextDto) }));

                // The data sent by the client is converted and attached to the context, which is
                // what sets this method apart from OpenRequest.
                NullEntity requestData = NullEntity.FromDto(requestContextDto.RequestData);

                TakeActivityRequestContext<NullEntity, NullEntityDto> processRequestContext = new TakeActivityRequestContext<NullEntity, NullEntityDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.JobId,
                    requestContextDto.NodeId,
                    requestContextDto.Epc,
                    requestData);

                // RequestManager returns the model itself rather than a context, so only the data
                // is mapped back.
                NullEntity resultData = RequestManager<NullEntity, NullEntityDto>.RetrieveForCompletion(processRequestContext);
                return resultData != null ? resultData.ToDto() : null;
            }
            catch (Exception exception)
            {
                this.LoggerAdapter.Error(string.Format("Error when retrieving for completing request"), exception);
                throw new FaultException(string.Format("Error when retrieving for completing request"));
            }
            finally
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <see cref="Zentavio.Ba.Bpm.Contract.IRequestManager{TContentDto}.CompleteRequest"/>
        public bool CompleteRequest(CompleteActivityRequestContextDto<NullEntityDto> requestContextDto, ProcessPhase processPhase)
        {
            try
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetEnteringMessage(new List<string>() { SerializationHelper<CompleteActivityRequestContextDto<NullEntityDto>>.Serialize(requestContextDto), processPhase.ToString() }));

                // A failure inside FromDto is caught like any other error and reported only as a
                // generic completion error.
                NullEntity model = NullEntity.FromDto(requestContextDto.RequestData);
                // Built the same way as in CreateRequest, from the converted model, the business
                // user and the phase.
                ParameterHandler parameterHandler = model.GetParameterHandler(requestContextDto.BusinessUser, processPhase);
                CompleteActivityRequestContext<NullEntity, NullEntityDto> processRequestContext = new CompleteActivityRequestContext<NullEntity, NullEntityDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.JobId,
                    requestContextDto.NodeId,
                    requestContextDto.Epc,
                    parameterHandler,
                    model,
                    requestContextDto.Parameters);

                // The boolean from RequestManager is returned as is, and this layer gives no extra
                // meaning to false.
                bool result = RequestManager<NullEntity, NullEntityDto>.CompleteRequest(processRequestContext);
                return result;
            }
            catch (Exception exception)
            {
                this.LoggerAdapter.Error(string.Format("Error when completing request"), exception);
                throw new FaultException(string.Format("Error when completing request"));
            }
            finally
            {
                // Logged after the return value is fixed or the FaultException is thrown, so entry
                // and exit lines always pair.
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <see cref="Zentavio.Ba.Bpm.Contract.INullEntityRequestManager.CompleteRequestAndProgress(CompleteActivityRequestContextDto{NullEntityDto},ProcessPhase,string,out ActivityDto)"/>
        public bool CompleteRequestAndProgress(CompleteActivityRequestContextDto<NullEntityDto> requestContextDto, ProcessPhase processPhase, string nodeNameToProgress, out ActivityDto nextActivityDto)
        {
            try
            {
                // nodeNameToProgress is logged as given, next to the serialized context and the
                // phase.
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetEnteringMessage(new List<string>() { SerializationHelper<CompleteActivityRequestContextDto<NullEntityDto>>.Serialize(requestContextDto), processPhase.ToString(), nodeNameToProgress }));

                NullEntity model = NullEntity.FromDto(requestContextDto.RequestData);
                ParameterHandler parameterHandler = model.GetParameterHandler(requestContextDto.BusinessUser, processPhase);
                // The context is identical to the one in CompleteRequest; only the node name and
                // the out activity separate the two calls.
                CompleteActivityRequestContext<NullEntity, NullEntityDto> processRequestContext = new CompleteActivityRequestContext<NullEntity, NullEntityDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.JobId,
                    requestContextDto.NodeId,
                    requestContextDto.Epc,
                    parameterHandler,
                    model,
                    requestContextDto.Parameters);

                TaActivity nextActivity;
                // RequestManager fills nextActivity through its own out parameter, and the
                // model-level activity is converted only after the call returns.
                bool result = RequestManager<NullEntity, NullEntityDto>.CompleteRequestAndProgress(processRequestContext, nodeNameToProgress, out nextActivity);
                // A null next activity becomes a null DTO; the out parameter is assigned only on
                // this path, which C# allows because the catch always throws.
                nextActivityDto = nextActivity != null ? nextActivity.ToDto() : null;
                return result;
            }
            catch (Exception exception)
            {
                this.LoggerAdapter.Error(string.Format("Error when completing and progressing request"), exception);
                throw new FaultException(string.Format("Error when completing and progressing request"));
            }
            finally
            {
                this.LoggerAdapter.Info(MethodInfo.GetCurrentMethod().GetLeavingMessage());
            }
        }
    }
}
