/*
 * Exposes the staff transfer request operations by turning DTOs into StaffTransfer model objects,
 * wrapping them in request context objects and handing them to the generic static
 * RequestManager<StaffTransfer, StaffTransferDto>. Every method follows the same pattern: it logs
 * entry with the serialized input, converts the input, delegates, maps the result back to a DTO,
 * and logs the exit in a finally block, so the exit entry is written on success and on failure.
 * Any exception is logged with its details and replaced by a FaultException that carries only a
 * fixed message. The class holds no state besides its logger.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Zentavio.Ba.Bpm.Common.Logging;
using Zentavio.Ba.Bpm.Contract;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Dto.Requests;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Processing.Requests;
using Zentavio.Ba.Bpm.Shared;
using Zentavio.Ba.Bpm.Shared.ProcessPhases;
using Zentavio.Ba.Bpm.TotalAgility;

namespace Zentavio.Ba.Bpm.CoreService
{
    public class StaffTransferRequestManager : IStaffTransferRequestManager
    {
        /// <summary>
        /// The logger is resolved from the declaring type found through reflection, so entries are
        /// attributed to this class without repeating its name.
        /// </summary>
        public StaffTransferRequestManager() { LoggerAdapter = LogManager.Instance.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType); }
        private ILoggerAdapter LoggerAdapter { get; set; }

        #region IRequestManager

        /// <summary>
        /// Starts a new staff transfer process. processPhase is used twice: to pick the parameter
        /// handler built from the transfer, and to tell RequestManager which phase to create.
        /// Returns null when RequestManager returns no context or the context carries no request
        /// data.
        /// </summary>
        public StaffTransferDto CreateRequest(ProcessRequestContextDto<StaffTransferDto> requestContextDto, ProcessPhase processPhase)
        {
            try
            {
                // The entry log records the whole serialized request context plus the phase at
                // Info level.
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>
                {
                    SerializationHelper<ProcessRequestContextDto<StaffTransferDto>>.Serialize(requestContextDto),
                    processPhase.ToString()
                }));
                // A null requestContextDto fails here, or earlier during serialization, and the
                // catch turns that failure into a FaultException.
                StaffTransfer staffTransfer = StaffTransfer.FromDto(requestContextDto.RequestData);
                var parameterHandler = staffTransfer.GetParameterHandler(requestContextDto.BusinessUser, processPhase);
                // The explicit cast throws InvalidCastException if Parameters holds a different
                // dictionary type, while a null Parameters passes through as null; a failed cast
                // reaches the client only as the generic fault.
                var requestContext = new ProcessRequestContext<StaffTransfer, StaffTransferDto>(requestContextDto.BusinessUser, requestContextDto.SessionId, requestContextDto.ProcessId, parameterHandler, staffTransfer, (Dictionary<string, object>)requestContextDto.Parameters);
                ProcessRequestContext<StaffTransfer, StaffTransferDto> rezStaffTransferContext = RequestManager<StaffTransfer, StaffTransferDto>.CreateRequest(requestContext, processPhase);
                return rezStaffTransferContext?.RequestData?.ToDto();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when creating request", ex);
                // The new FaultException does not wrap ex, so the failure detail exists only in
                // the server log.
                throw new FaultException($"Error when creating request");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <summary>
        /// Opens an existing activity identified by job, node and Epc. Unlike the other methods, it
        /// builds no StaffTransfer from the input, so any request data sent in is not used.
        /// </summary>
        public TakeActivityRequestContextDto<StaffTransferDto> OpenRequest(TakeActivityRequestContextDto<StaffTransferDto> requestContextDto)
        {
            try
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>
                {
                    SerializationHelper<TakeActivityRequestContextDto<StaffTransferDto>>.Serialize(requestContextDto)
                }));
                var requestContext = new TakeActivityRequestContext<StaffTransfer, StaffTransferDto>(requestContextDto.BusinessUser, requestContextDto.SessionId, requestContextDto.JobId, requestContextDto.NodeId, requestContextDto.Epc);
                var rezStaffTransferContext = RequestManager<StaffTransfer, StaffTransferDto>.OpenRequest(requestContext);
                // The 'as' cast yields null instead of throwing if ToDto returns another type, so
                // callers see null both for a missing context and for a mismatched one.
                return rezStaffTransferContext?.ToDto() as TakeActivityRequestContextDto<StaffTransferDto>;
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when opening request", ex);
                throw new FaultException($"Error when opening request");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }

        }

        /// <summary>
        /// Unlike OpenRequest, this passes the transfer sent by the caller into the context. The
        /// StaffTransfer returned by RequestManager is mapped back to a DTO, or null if none came
        /// back.
        /// </summary>
        public StaffTransferDto RetrieveForCompletion(TakeActivityRequestContextDto<StaffTransferDto> requestContextDto)
        {
            try
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>
                {
                    SerializationHelper<TakeActivityRequestContextDto<StaffTransferDto>>.Serialize(requestContextDto)
                }));
                StaffTransfer staffTransfer = StaffTransfer.FromDto(requestContextDto.RequestData);
                var requestContext = new TakeActivityRequestContext<
                    StaffTransfer, StaffTransferDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.JobId,
                    requestContextDto.NodeId,
                    requestContextDto.Epc,
                    staffTransfer);
                StaffTransfer svRezStaffTransfer =
                    RequestManager<StaffTransfer, StaffTransferDto>.RetrieveForCompletion(requestContext);
                return svRezStaffTransfer?.ToDto();
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when retrieving for completing request", ex);
                throw new FaultException($"Error when retrieving for completing request");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <summary>
        /// Completes the current activity. Here processPhase only selects the parameter handler and
        /// is not passed on to RequestManager, whose bool result is returned unchanged.
        /// </summary>
        public bool CompleteRequest(CompleteActivityRequestContextDto<StaffTransferDto> requestContextDto, ProcessPhase processPhase)
        {
            try
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>
                {
                    SerializationHelper<CompleteActivityRequestContextDto<StaffTransferDto>>.Serialize(requestContextDto), processPhase.ToString()
                }));
                StaffTransfer staffTransfer = StaffTransfer.FromDto(requestContextDto.RequestData);
                var parameterHandler = staffTransfer.GetParameterHandler(requestContextDto.BusinessUser, processPhase);
                var requestContext = new CompleteActivityRequestContext<StaffTransfer, StaffTransferDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.JobId,
                    requestContextDto.NodeId,
                    requestContextDto.Epc,
                    parameterHandler,
                    staffTransfer,
                    (Dictionary<string, object>)requestContextDto.Parameters);
                return RequestManager<StaffTransfer, StaffTransferDto>.CompleteRequest(requestContext);
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when completing request", ex);
                throw new FaultException($"Error when completing request");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        /// <summary>
        /// Builds the same context as CompleteRequest. In addition, nodeNameToProgress names the
        /// node the process should move to, and the next activity is returned through
        /// nextActivityDto.
        /// </summary>
        public bool CompleteRequestAndProgress(CompleteActivityRequestContextDto<StaffTransferDto> requestContextDto, ProcessPhase processPhase, string nodeNameToProgress, out ActivityDto nextActivityDto)
        {
            try
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetEnteringMessage(new List<string>
                {
                    SerializationHelper<CompleteActivityRequestContextDto<StaffTransferDto>>.Serialize(requestContextDto), processPhase.ToString(), nodeNameToProgress
                }));
                StaffTransfer staffTransfer = StaffTransfer.FromDto(requestContextDto.RequestData);
                var parameterHandler = staffTransfer.GetParameterHandler(requestContextDto.BusinessUser, processPhase);
                var requestContext = new CompleteActivityRequestContext<StaffTransfer, StaffTransferDto>(
                    requestContextDto.BusinessUser,
                    requestContextDto.SessionId,
                    requestContextDto.JobId,
                    requestContextDto.NodeId,
                    requestContextDto.Epc,
                    parameterHandler,
                    staffTransfer,
                    (Dictionary<string, object>)requestContextDto.Parameters);
                bool rez = RequestManager<StaffTransfer, StaffTransferDto>.CompleteRequestAndProgress(requestContext, nodeNameToProgress, out TaActivity taNextActivty);
                // nextActivityDto is null when RequestManager yields no next activity. On an
                // exception the out value is never assigned, which compiles because the catch
                // always throws.
                nextActivityDto = taNextActivty?.ToDto();
                return rez;
            }
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error when completing and progressing request", ex);
                throw new FaultException($"Error when completing and progressing request");
            }
            finally
            {
                LoggerAdapter.Info(System.Reflection.MethodBase.GetCurrentMethod().GetLeavingMessage());
            }
        }

        #endregion
    }
}
