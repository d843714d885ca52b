/*
 * Shared ProcessPhase values for the StaffTransfer process, one for each step. The steps run from
 * creation through space allocation, IT and physical access, switchboard and pigeon hole to the D2
 * admin and cleanup steps.
 */
namespace Zentavio.Ba.Bpm.Shared.ProcessPhases
{
    public static class StaffTransferPhases
    {
        private const string ProcessName = "StaffTransfer";

        /// <summary>
        /// Each phase's text is "StaffTransfer" plus the phase name, such as "StaffTransferCreate".
        /// Phase names must stay distinct because phases are compared by that text.
        /// </summary>
        public static readonly ProcessPhase Create = new ProcessPhase(ProcessName, "Create");
        /// <summary>
        /// Space allocation is the only step here that has a separate Take phase besides its
        /// Complete phase.
        /// </summary>
        public static readonly ProcessPhase SpaceAllocationTake = new ProcessPhase(ProcessName, "SpaceAllocationTake");
        public static readonly ProcessPhase SpaceAllocationComplete =
            new ProcessPhase(ProcessName, "SpaceAllocationComplete");
        public static readonly ProcessPhase ITAccessComplete = new ProcessPhase(ProcessName, "ITAccessComplete");
        public static readonly ProcessPhase SwitchboardComplete =
            new ProcessPhase(ProcessName, "SwitchboardComplete");
        public static readonly ProcessPhase PigeonHoleComplete =
            new ProcessPhase(ProcessName, "PigeonHoleComplete");
        public static readonly ProcessPhase PhysicalAccessRemoveComplete =
            new ProcessPhase(ProcessName, "PhysicalAccessRemoveComplete");
        public static readonly ProcessPhase RemoveITAccessComplete =
            new ProcessPhase(ProcessName, "RemoveITAccessComplete");
        public static readonly ProcessPhase D2AdminComplete =
            new ProcessPhase(ProcessName, "D2AdminComplete");
        public static readonly ProcessPhase D2CleanupComplete =
            new ProcessPhase(ProcessName, "D2CleanupComplete");
    }
}
