/*
 * Signals that a process phase is not allowed at the current point, naming the phase in its
 * message through the phase's ToString.
 */
using Zentavio.Ba.Bpm.Shared.ProcessPhases;
using Zentavio.Ba.Bpm.Shared;
using Zentavio.Ba.Bpm.Shared.Exceptions;

namespace Zentavio.Ba.Bpm.Model.Exceptions
{
    public class InvalidProcessPhaseException: DravotraException
    {
        public InvalidProcessPhaseException(ProcessPhase processPhase):
            base($"The '{processPhase.ToString()}' process phase is not valid at this point")
        { }
    }
}
