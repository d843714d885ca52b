using System;

namespace ZENTAVIO.BPM.Dashboard.Model
{
    /// <summary>
    /// The dashboard's signed-in user, kept in the session.
    /// </summary>
    [Serializable]
    public class DBUser
    {
        public string UserId { get; set; }
        public string FullName { get; set; }

        public string UserIdNoDomain
        {
            get { return UserId.StripDomain(); }
        }

        /// <summary>
        /// Providers build their per-user cache keys from this.
        /// </summary>
        public override string ToString()
        {
            return UserId;
        }
    }
}
