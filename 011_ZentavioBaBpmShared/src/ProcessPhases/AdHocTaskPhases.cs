/*
 * Shared ProcessPhase values for the AdHocTask process; each phase's text is the process name
 * followed by the phase name, such as "AdHocTaskCreate".
 */
namespace Zentavio.Ba.Bpm.Shared.ProcessPhases
{
    public static class AdHocTaskPhases
    {
        private const string ProcessName = "AdHocTask";

        public static readonly ProcessPhase Create = new ProcessPhase(ProcessName, "Create");
        public static readonly ProcessPhase TaskComplete = new ProcessPhase(ProcessName, "TaskComplete");
    }
}
