using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// The session a logon opened and the resource it belongs to.
    /// </summary>
    [Serializable]
    public class SessionDetailsEntity
    {
        public string SessionID { get; set; }
        public string ResourceID { get; set; }
    }
}
