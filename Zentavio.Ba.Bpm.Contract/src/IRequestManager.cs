/*
 * Declares the WCF contract for one kind of BPM request, generic over its content DTO, plus three
 * closed versions for staff transfers, IT additional tasks and the null entity. The example client
 * calls them in this order: create, open, complete and progress, then complete. The job id from
 * creation is carried through every later context.
 */
using System.ServiceModel;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Dto.Requests;
using Zentavio.Ba.Bpm.Shared.ProcessPhases;

namespace Zentavio.Ba.Bpm.Contract
{
    /// <summary>
    /// BPM requests of one kind: create the process, open and retrieve its activity, complete it.
    /// </summary>
    [ServiceContract]
    public interface IRequestManager<TContentDto> where TContentDto : class, IEntityDto
    {
        [OperationContract]
        TContentDto CreateRequest(ProcessRequestContextDto<TContentDto> requestContextDto, ProcessPhase processPhase);

        [OperationContract]
        TakeActivityRequestContextDto<TContentDto> OpenRequest(TakeActivityRequestContextDto<TContentDto> requestContextDto);

        [OperationContract]
        TContentDto RetrieveForCompletion(TakeActivityRequestContextDto<TContentDto> requestContextDto);

        [OperationContract]
        bool CompleteRequest(CompleteActivityRequestContextDto<TContentDto> requestContextDto, ProcessPhase processPhase);

        /// <summary>
        /// nodeNameToProgress names the node to move to. The out ActivityDto receives that next
        /// activity, and the example client passes its NodeId and Epc to CompleteRequest.
        /// </summary>
        [OperationContract]
        bool CompleteRequestAndProgress(CompleteActivityRequestContextDto<TContentDto> requestContextDto, ProcessPhase processPhase, string nodeNameToProgress, out ActivityDto nextActivityDto);
    }

    /// <summary>
    /// Each empty interface fixes the content type under a contract of its own. The host starts one
    /// SerialWcfHost for each matching manager class.
    /// </summary>
    [ServiceContract]
    public interface IStaffTransferRequestManager : IRequestManager<StaffTransferDto>
    {
    }

    [ServiceContract]
    public interface IItAdditionalTaskRequestManager : IRequestManager<ItAdditionalTaskDto>
    {
    }

    [ServiceContract]
    public interface INullEntityRequestManager : IRequestManager<NullEntityDto>
    {
    }
}
