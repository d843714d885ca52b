namespace Zentavio.Ba.Bpm.Model.Entities
{
    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.ParameterHandlers;
    using Zentavio.Ba.Bpm.Shared;
    using Zentavio.Ba.Bpm.Shared.ProcessPhases;

    /// <summary>
    /// Implements IBpmEntity with no data of its own: every process phase gets a
    /// NullParameterHandler, the job id getter returns an empty string, the request type is null
    /// and both setters do nothing.
    /// </summary>
    public class NullEntity : IEntity<NullEntityDto>, ISerializableEntity<NullEntityDto>, IBpmEntity
    {
        public NullEntity()
        {
        }
        
        /// <summary>
        /// Returns null only for a null DTO; any other DTO gives a new empty instance, since there
        /// is nothing to copy.
        /// </summary>
        public static NullEntity FromDto(NullEntityDto nullEntityDto)
        {
            if (nullEntityDto == null)
            {
                return null;
            }

            return new NullEntity();
        }

        public string GetTaJobId()
        {
            return string.Empty;
        }

        public void SetTaJobId(string taJobId)
        {
        }

        /// <summary>
        /// Ignores both user and processPhase, so unlike ItAdditionalTask it never throws for an
        /// unexpected phase.
        /// </summary>
        public ParameterHandler GetParameterHandler(ZentavioUserDto user, ProcessPhase processPhase)
        {
            return new NullParameterHandler();
        }

        public string GetRequestType()
        {
            return null;
        }

        public void SetRequestReference(string requestReference)
        {
        }

        public NullEntityDto ToDto()
        {
            return new NullEntityDto();
        }
    }
}
