/*
 * Static facade over BpmRequest for one entity type. CreateRequest gives the entity its next
 * request number and then hands off to BpmRequest.Create. OpenRequest and the completion methods
 * delegate directly, and RetrieveForCompletion opens the activity only when the context has no
 * entity yet. The two public completion methods differ only in whether they progress to a named
 * node and whether the caller receives the next activity.
 */
using Zentavio.Ba.Bpm.DataService;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Shared.ProcessPhases;
using Zentavio.Ba.Bpm.TotalAgility;

namespace Zentavio.Ba.Bpm.Processing.Requests
{
    public static class RequestManager<TEntity, TEntityDto>
        where TEntity : class, IEntity<TEntityDto>, IBpmEntity
        where TEntityDto : class, IEntityDto
    {
        public static ProcessRequestContext<TEntity, TEntityDto> CreateRequest(ProcessRequestContext<TEntity, TEntityDto> processContext,
            ProcessPhase processPhase)
        {
            // The request number is set before Create, because the entity must be partly fed before Create stores it
            var requestNumberService = ZentavioRequestNumberService.Create();
            // The reference must be on the entity before BpmRequest.Create adds it to the
            // database; the entity's request type selects the number series.
            processContext.RequestData.SetRequestReference(requestNumberService.GetNextRequestNumber(processContext.RequestData.GetRequestType()));
            return BpmRequest<TEntity, TEntityDto>.Create(processContext);
        }

        public static TakeActivityRequestContext<TEntity, TEntityDto> OpenRequest(TakeActivityRequestContext<TEntity, TEntityDto> takeActivityContext)
        {
            BpmRequest<TEntity, TEntityDto>.Open(takeActivityContext);
            return takeActivityContext;
        }

        /// <summary>
        /// If the context already holds an entity, it is returned as is and no BPM call is made.
        /// Otherwise the activity is opened; if the lookup by job id yields null, SetRequestData
        /// ignores it and the method returns null.
        /// </summary>
        public static TEntity RetrieveForCompletion(TakeActivityRequestContext<TEntity, TEntityDto> takeActivityContext)
        {
            // We may have previously not enough information to create the request: opening still has to be done
            if (null == takeActivityContext.RequestData)
            {
                var intermediateContext = RequestManager<TEntity, TEntityDto>.OpenRequest(takeActivityContext);
                takeActivityContext.SetRequestData(intermediateContext.RequestData);
            }
            return takeActivityContext.RequestData;
        }

        public static bool CompleteRequest(CompleteActivityRequestContext<TEntity, TEntityDto> completeActivityContext)
        {
            // Call side do not care of the result
            TaActivity nextActivityDto;
            // Passing false and a null node name makes BpmRequest.Complete use plain Complete; the
            // returned activity is discarded.
            return RequestManager<TEntity, TEntityDto>.CompleteRequestImpl(completeActivityContext, false, null, out nextActivityDto);
        }

        public static bool CompleteRequestAndProgress(CompleteActivityRequestContext<TEntity, TEntityDto> completeActivityContext,
            string nodeNameToProgress, out TaActivity nextActivityDto)
        {
            // Call side does care of the result
            return RequestManager<TEntity, TEntityDto>.CompleteRequestImpl(completeActivityContext, true, nodeNameToProgress, out nextActivityDto);
        }

        private static bool CompleteRequestImpl(CompleteActivityRequestContext<TEntity, TEntityDto> completeActivityContext,
            bool isCompleteAndProgress, string nodeNameToProgress, out TaActivity nextActivityDto)
        {
            return BpmRequest<TEntity, TEntityDto>.Complete(completeActivityContext, isCompleteAndProgress, nodeNameToProgress, out nextActivityDto);
        }
    }
}
