namespace Zentavio.Ba.Bpm.Model.Entities
{
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.ParameterHandlers;
    using Zentavio.Ba.Bpm.Shared.ProcessPhases;

    /// <summary>
    /// An entity that a TotalAgility process carries: its job id, the variables of each phase and
    /// its request numbering.
    /// </summary>
    public interface IBpmEntity
    {
        string GetTaJobId();

        void SetTaJobId(string taJobId);

        ParameterHandler GetParameterHandler(ZentavioUserDto user, ProcessPhase processPhase);

        string GetRequestType();

        void SetRequestReference(string requestReference);
    }
}
