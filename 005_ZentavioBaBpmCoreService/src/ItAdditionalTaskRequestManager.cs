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
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Reflection;

namespace Zentavio.Ba.Bpm.CoreService
{
    /// <inheritdoc cref="IItAdditionalTaskRequestManager"/>
    public class ItAdditionalTaskRequestManager : IItAdditionalTaskRequestManager
    {
        public ItAdditionalTaskRequestManager()
        {
            // The logger is named after the declaring type, so all entries from this service share
            // one logger name.
            LoggerAdapter = LogManager.Instance.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        }

        /// <summary>
        /// Set once in the constructor and used by every method for entry, exit and error logging.
        /// </summary>
        private ILoggerAdapter LoggerAdapter { get; set; }

        /// <summary>
        /// <para> en: Create a new request for the corresponding process </para>
        /// </summary>
        /// <param name="requestContextDto"> The request call context </param>
        /// <param name="processPhase"> The handled process phase </param>
        /// <returns> The created request </returns>
        public ItAdditionalTaskDto CreateRequest(ProcessRequestContextDto<ItAdditionalTaskDto> requestContextDto, ProcessPhase processPhase)
        {
            try
            {
                // The full request context is serialized into the log on every call, so anything
                // it carries ends up in the info log.
                LoggerAdapter.Info(MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>() {
                    SerializationHelper<ProcessRequestContextDto<ItAdditionalTaskDto>>.Serialize(requestContextDto), processPhase.ToString() }));

                // The DTO is converted to the domain entity first because the parameter handler
                // below is derived from the entity for the given business user and phase.
                ItAdditionalTask requestData = ItAdditionalTask.FromDto(requestContextDto.RequestData);

                // The handler is built per call from the phase, so the same request data may map
                // to different parameters in different phases.
                ParameterHandler parameterHandler = requestData.GetParameterHandler(requestContextDto.BusinessUser, processPhase);

                var processRequestContext = new Processing.Requests.ProcessRequestContext<ItAdditionalTask, ItAdditionalTaskDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.ProcessId,
                    parameterHandler,
                    requestData,
                    requestContextDto.Parameters);

                ProcessRequestContext<ItAdditionalTask, ItAdditionalTaskDto> createRequestResult =
                    RequestManager<ItAdditionalTask, ItAdditionalTaskDto>.CreateRequest(processRequestContext, processPhase);

                // Returns null rather than failing when the engine gives back no context or no
                // request data.
                return createRequestResult?.RequestData?.ToDto();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when creating request", ex);
                // Only a fixed message crosses the WCF boundary; the exception detail goes only to
                // the error log above, so diagnosing a client fault means reading the server log.
                throw new FaultException($"Error when creating request");
            }
            finally
            {
                // Runs on success and on failure, so every entering message gets a matching
                // leaving message, including calls that end in a FaultException.
                LoggerAdapter.Info(MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <summary>
        /// <para> en: Opens the request in the TA DE and retrieves the request data of it </para>
        /// </summary>
        /// <param name="requestContextDto"> The request call context </param>
        /// <returns> The opened request </returns>
        public TakeActivityRequestContextDto<ItAdditionalTaskDto> OpenRequest(TakeActivityRequestContextDto<ItAdditionalTaskDto> requestContextDto)
        {
            try
            {
                LoggerAdapter.Info(MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>() {
                    SerializationHelper<TakeActivityRequestContextDto<ItAdditionalTaskDto>>.Serialize(requestContextDto) }));

                // Opening needs only the activity identity; no request data is passed, because the
                // data is read from the engine.
                var takeActivityRequestContext = new TakeActivityRequestContext<ItAdditionalTask, ItAdditionalTaskDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.JobId,
                    requestContextDto.NodeId,
                    requestContextDto.Epc);

                TakeActivityRequestContext<ItAdditionalTask, ItAdditionalTaskDto> openRequestResult = RequestManager<ItAdditionalTask, ItAdditionalTaskDto>.OpenRequest(takeActivityRequestContext);

                // The 'as' cast yields null, not an exception, when ToDto returns a context DTO of
                // another type, so callers must handle a null result even when the engine call
                // succeeded.
                return openRequestResult?.ToDto() as TakeActivityRequestContextDto<ItAdditionalTaskDto>;
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when opening request", ex);
                throw new FaultException($"Error when opening request");
            }
            finally
            {
                LoggerAdapter.Info(MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <summary>
        /// <para> en: Opens the request in the TA and retrieves the request data excluding blob data </para>
        /// </summary>
        /// <param name="requestContextDto"> The request call context </param>
        /// <returns> The opened request </returns>
        public ItAdditionalTaskDto RetrieveForCompletion(TakeActivityRequestContextDto<ItAdditionalTaskDto> requestContextDto)
        {
            try
            {
                LoggerAdapter.Info(MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>() {
                    SerializationHelper<TakeActivityRequestContextDto<ItAdditionalTaskDto>>.Serialize(requestContextDto) }));

                // Unlike OpenRequest, the caller's request data is converted and passed along with
                // the activity identity.
                ItAdditionalTask requestData = ItAdditionalTask.FromDto(requestContextDto.RequestData);

                var takeActivityRequestContext = new TakeActivityRequestContext<ItAdditionalTask, ItAdditionalTaskDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.JobId,
                    requestContextDto.NodeId,
                    requestContextDto.Epc,
                    requestData);

                // Returns the entity directly rather than a context; a null result becomes a null
                // DTO.
                ItAdditionalTask opendRequest = RequestManager<ItAdditionalTask, ItAdditionalTaskDto>.RetrieveForCompletion(takeActivityRequestContext);

                return opendRequest?.ToDto();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when retrieving for completing request", ex);
                throw new FaultException($"Error when retrieving for completing request");
            }
            finally
            {
                LoggerAdapter.Info(MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <summary>
        /// <para> en: Saves the request data and complete the request in the TA DE </para>
        /// </summary>
        /// <param name="requestContextDto"> The request call context </param>
        /// <param name="processPhase"> The handled process phase </param>
        /// <returns> True if the request was completed </returns>
        public bool CompleteRequest(CompleteActivityRequestContextDto<ItAdditionalTaskDto> requestContextDto, ProcessPhase processPhase)
        {
            try
            {
                LoggerAdapter.Info(MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>() {
                    SerializationHelper<CompleteActivityRequestContextDto<ItAdditionalTaskDto>>.Serialize(requestContextDto), processPhase.ToString() }));

                ItAdditionalTask requestData = ItAdditionalTask.FromDto(requestContextDto.RequestData);

                // Built the same way as in CreateRequest so that completion writes parameters for
                // the phase being finished.
                ParameterHandler parameterHandler = requestData.GetParameterHandler(requestContextDto.BusinessUser, processPhase);

                var completeActivityRequestContext = new CompleteActivityRequestContext<ItAdditionalTask, ItAdditionalTaskDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.JobId,
                    requestContextDto.NodeId,
                    requestContextDto.Epc,
                    parameterHandler,
                    requestData,
                    requestContextDto.Parameters);

                // The engine's result is returned as is; false is not turned into a fault, only
                // exceptions are.
                return RequestManager<ItAdditionalTask, ItAdditionalTaskDto>.CompleteRequest(completeActivityRequestContext);
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when completing request", ex);
                throw new FaultException($"Error when completing request");
            }
            finally
            {
                LoggerAdapter.Info(MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <summary>
        /// <para> en: Saves the request data and complete the request in the TA DE and progress the request to the specified activity with force </para>
        /// </summary>
        /// <param name="requestContextDto"> The request call context </param>
        /// <param name="processPhase"> The handled process phase </param>
        /// <param name="nodeNameToProgress"> The name of the activity to progress the request to </param>
        /// <param name="nextActivityDto"> The activity the request will progress to </param>
        /// <returns> True if the request was completed </returns>
        public bool CompleteRequestAndProgress(CompleteActivityRequestContextDto<ItAdditionalTaskDto> requestContextDto, ProcessPhase processPhase,
            string nodeNameToProgress, out ActivityDto nextActivityDto)
        {
            try
            {
                LoggerAdapter.Info(MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>() {
                    SerializationHelper<CompleteActivityRequestContextDto<ItAdditionalTaskDto>>.Serialize(requestContextDto), processPhase.ToString(), nodeNameToProgress }));

                ItAdditionalTask requestData = ItAdditionalTask.FromDto(requestContextDto.RequestData);

                ParameterHandler parameterHandler = requestData.GetParameterHandler(requestContextDto.BusinessUser, processPhase);

                var completeActivityRequestContext = new CompleteActivityRequestContext<ItAdditionalTask, ItAdditionalTaskDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.JobId,
                    requestContextDto.NodeId,
                    requestContextDto.Epc,
                    parameterHandler,
                    requestData,
                    requestContextDto.Parameters);

                // The request is completed and then moved to the activity named by
                // nodeNameToProgress; the node name is passed through unchanged.
                bool result = RequestManager<ItAdditionalTask, ItAdditionalTaskDto>.CompleteRequestAndProgress(
                    completeActivityRequestContext, nodeNameToProgress, out Zentavio.Ba.Bpm.TotalAgility.TaActivity activityResult);

                // The out parameter is assigned only when the engine call returns; if it throws,
                // the method exits through the catch and callers get a fault instead of an
                // activity. A null engine activity becomes a null DTO here.
                nextActivityDto = activityResult?.ToDto();

                return result;
            }
            catch (Exception ex)
            {
                // Any failure, whether in converting the DTO, completing or progressing, is
                // reported with this one message, so the log entry's exception is the only way to
                // tell them apart.
                LoggerAdapter.Error($"Error when completing and progressing request", ex);
                throw new FaultException($"Error when completing and progressing request");
            }
            finally
            {
                LoggerAdapter.Info(MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }
    }
}
