/*
 * Defines the shared job state name "Cancelled" as a read-only string.
 */
namespace Zentavio.Ba.Bpm.TotalAgility.Definitions
{
    public static class JobStateDefinitions
    {
        public static readonly string Cancelled = "Cancelled";
    }
}
