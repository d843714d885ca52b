/*
 * Plain mutable holder pairing a user id with its session and resource ids.
 */
namespace Zentavio.Ba.Bpm.TotalAgility
{
    internal class TaSessionContext 
    {
        public string UserId { get; set; }

        public string SessionId { get; set; }

        public string ResourceId { get; set; }
    }
}
