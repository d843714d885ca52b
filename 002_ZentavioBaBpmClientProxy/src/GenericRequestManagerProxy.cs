/*
 * Routes request-workflow calls to one of three remote request-manager services, chosen by the
 * entity type the class is closed over. Each public method compares T with StaffTransferDto,
 * ItAdditionalTaskDto or NullEntityDto. It then builds a channel factory for the matching endpoint
 * configuration, casts the context to that concrete type, makes the call and releases the channel
 * and factory in a finally block through Release. Any other T raises EntityNotSupportedException
 * before any connection is made, and the class keeps no state between calls.
 */
using System;
using Zentavio.Ba.Bpm.Contract;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Dto.Requests;
using Zentavio.Ba.Bpm.Shared;
using Zentavio.Ba.Bpm.Shared.ProcessPhases;
using Zentavio.Ba.Bpm.Shared.Exceptions;

namespace Zentavio.Ba.Bpm.ClientProxy
{
    /// <summary>
    /// T must be a reference type implementing IEntityDto; the constraint still allows types
    /// outside the three handled ones, and those fail only at call time.
    /// </summary>
    public class GenericRequestManagerProxy<T> where T : class, IEntityDto
    {
        public GenericRequestManagerProxy() { }

        /// <summary>
        /// Shuts down the channel and then the factory that made it. A faulted object can only be
        /// aborted, so Close is tried just on the others; if Close itself throws, Abort is the
        /// fallback and the exception is swallowed, so a failing close does not replace the outcome
        /// of the service call.
        /// </summary>
        private static void Release(object proxy, System.ServiceModel.ICommunicationObject factory)
        {
            // The channel is cast to ICommunicationObject because CreateChannel returns the
            // contract type; a null from that cast, or a null factory, is skipped.
            foreach (var item in new[] { proxy as System.ServiceModel.ICommunicationObject, factory })
            {
                if (item == null) continue;
                try
                {
                    // For example, a channel left Faulted by a failed call is aborted, while an
                    // Opened one is closed normally.
                    if (item.State == System.ServiceModel.CommunicationState.Faulted) item.Abort(); else item.Close();
                }
                catch { item.Abort(); }
            }
        }

        /// <summary>
        /// Unlike ProxyBase, every call here builds a new ChannelFactory from its endpoint name and
        /// never caches it; the factory and the channel are released when the call ends.
        /// </summary>
        public T CreateRequest(ProcessRequestContextDto<T> requestContextDto, ProcessPhase processPhase)
        {
            // Because T is compared by exact type, the as casts in each branch convert to the same
            // type and keep the context as given. For example, with
            // GenericRequestManagerProxy<ItAdditionalTaskDto> the second branch runs, the context
            // goes to the "ItAdditionalTaskRequestManager" endpoint, and the returned
            // ItAdditionalTaskDto is handed back as T.
            if (typeof(T) == typeof(StaffTransferDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<IStaffTransferRequestManager>("StaffTransferRequestManager");
                var proxy = factory.CreateChannel();
                // The return value is computed before the finally block runs Release, so the
                // service's result is already in hand when the channel closes; an exception from
                // the call passes through after cleanup.
                try { return proxy.CreateRequest(requestContextDto as ProcessRequestContextDto<StaffTransferDto>, processPhase) as T; }
                finally { Release(proxy, factory); }
            }
            else if (typeof(T) == typeof(ItAdditionalTaskDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<IItAdditionalTaskRequestManager>("ItAdditionalTaskRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.CreateRequest(requestContextDto as ProcessRequestContextDto<ItAdditionalTaskDto>, processPhase) as T; }
                finally { Release(proxy, factory); }
            }
            else if (typeof(T) == typeof(NullEntityDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<INullEntityRequestManager>("NullEntityRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.CreateRequest(requestContextDto as ProcessRequestContextDto<NullEntityDto>, processPhase) as T; }
                finally { Release(proxy, factory); }
            }
            else
                throw new EntityNotSupportedException(typeof(T).Name);
        }

        /// <summary>
        /// Returns the take-activity context as the service sends it back, cast to the context type
        /// for T; the same three-way dispatch and cleanup as in CreateRequest apply.
        /// </summary>
        public TakeActivityRequestContextDto<T> OpenRequest(TakeActivityRequestContextDto<T> requestContextDto)
        {
            if (typeof(T) == typeof(StaffTransferDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<IStaffTransferRequestManager>("StaffTransferRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.OpenRequest(requestContextDto as TakeActivityRequestContextDto<StaffTransferDto>) as TakeActivityRequestContextDto<T>; }
                finally { Release(proxy, factory); }
            }
            else if (typeof(T) == typeof(ItAdditionalTaskDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<IItAdditionalTaskRequestManager>("ItAdditionalTaskRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.OpenRequest(requestContextDto as TakeActivityRequestContextDto<ItAdditionalTaskDto>) as TakeActivityRequestContextDto<T>; }
                finally { Release(proxy, factory); }
            }
            else if (typeof(T) == typeof(NullEntityDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<INullEntityRequestManager>("NullEntityRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.OpenRequest(requestContextDto as TakeActivityRequestContextDto<NullEntityDto>) as TakeActivityRequestContextDto<T>; }
                finally { Release(proxy, factory); }
            }
            else
                throw new EntityNotSupportedException(typeof(T).Name);
        }

        /// <summary>
        /// Fetches the entity for the activity being completed; the result is cast with as to T,
        /// which is the same concrete type the chosen branch returns.
        /// </summary>
        public T RetrieveForCompletion(TakeActivityRequestContextDto<T> requestContextDto)
        {
            if (typeof(T) == typeof(StaffTransferDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<IStaffTransferRequestManager>("StaffTransferRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.RetrieveForCompletion(requestContextDto as TakeActivityRequestContextDto<StaffTransferDto>) as T; }
                finally { Release(proxy, factory); }
            }
            else if (typeof(T) == typeof(ItAdditionalTaskDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<IItAdditionalTaskRequestManager>("ItAdditionalTaskRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.RetrieveForCompletion(requestContextDto as TakeActivityRequestContextDto<ItAdditionalTaskDto>) as T; }
                finally { Release(proxy, factory); }
            }
            else if (typeof(T) == typeof(NullEntityDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<INullEntityRequestManager>("NullEntityRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.RetrieveForCompletion(requestContextDto as TakeActivityRequestContextDto<NullEntityDto>) as T; }
                finally { Release(proxy, factory); }
            }
            else
                throw new EntityNotSupportedException(typeof(T).Name);
        }

        /// <summary>
        /// Returns the service's Boolean directly, with no cast, using the same per-type endpoint
        /// selection.
        /// </summary>
        public Boolean CompleteRequest(CompleteActivityRequestContextDto<T> requestContextDto, ProcessPhase processPhase)
        {
            if (typeof(T) == typeof(StaffTransferDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<IStaffTransferRequestManager>("StaffTransferRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.CompleteRequest(requestContextDto as CompleteActivityRequestContextDto<StaffTransferDto>, processPhase); }
                finally { Release(proxy, factory); }
            }
            else if (typeof(T) == typeof(ItAdditionalTaskDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<IItAdditionalTaskRequestManager>("ItAdditionalTaskRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.CompleteRequest(requestContextDto as CompleteActivityRequestContextDto<ItAdditionalTaskDto>, processPhase); }
                finally { Release(proxy, factory); }
            }
            else if (typeof(T) == typeof(NullEntityDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<INullEntityRequestManager>("NullEntityRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.CompleteRequest(requestContextDto as CompleteActivityRequestContextDto<NullEntityDto>, processPhase); }
                finally { Release(proxy, factory); }
            }
            else
                throw new EntityNotSupportedException(typeof(T).Name);
        }

        /// <summary>
        /// nextActivityDto is set by the service call in whichever branch runs, and the
        /// unsupported-type path throws, so the out parameter never needs a default;
        /// nodeNameToProgress is passed through unchanged.
        /// </summary>
        public Boolean CompleteRequestAndProgress(CompleteActivityRequestContextDto<T> requestContextDto, ProcessPhase processPhase, String nodeNameToProgress, out ActivityDto nextActivityDto)
        {
            if (typeof(T) == typeof(StaffTransferDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<IStaffTransferRequestManager>("StaffTransferRequestManager");
                var proxy = factory.CreateChannel();
                // The out argument is written by the remote call before Release runs, so the
                // caller still sees it even though the channel is closed afterwards.
                try { return proxy.CompleteRequestAndProgress(requestContextDto as CompleteActivityRequestContextDto<StaffTransferDto>, processPhase, nodeNameToProgress, out nextActivityDto); }
                finally { Release(proxy, factory); }
            }
            else if (typeof(T) == typeof(ItAdditionalTaskDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<IItAdditionalTaskRequestManager>("ItAdditionalTaskRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.CompleteRequestAndProgress(requestContextDto as CompleteActivityRequestContextDto<ItAdditionalTaskDto>, processPhase, nodeNameToProgress, out nextActivityDto); }
                finally { Release(proxy, factory); }
            }
            else if (typeof(T) == typeof(NullEntityDto))
            {
                var factory = new System.ServiceModel.ChannelFactory<INullEntityRequestManager>("NullEntityRequestManager");
                var proxy = factory.CreateChannel();
                try { return proxy.CompleteRequestAndProgress(requestContextDto as CompleteActivityRequestContextDto<NullEntityDto>, processPhase, nodeNameToProgress, out nextActivityDto); }
                finally { Release(proxy, factory); }
            }
            else
                throw new EntityNotSupportedException(typeof(T).Name);
        }
    }
}
