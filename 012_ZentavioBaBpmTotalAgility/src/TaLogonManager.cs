/*
 * Returns a usable TotalAgility session id for a user. The given session is reused when it is
 * valid and belongs to the expected resource; otherwise the user logs on again with the NTLM login
 * type.
 */
using System;
using Zentavio.Ba.Bpm.TotalAgility.Exceptions;
using Ralbevel.Spp;

namespace Zentavio.Ba.Bpm.TotalAgility
{
    public sealed class TaLogonManager
    {
        private const short NtlmLoginType = 7;

        public static string Logon(string sessionId, string userId, string resourceId)
        {
            string aSessionId;
            // Only this first-logon path wraps failures in InvalidTotalAgilityLoginException,
            // including the one PerformFirstLogon itself throws, which then becomes the inner
            // exception. Errors from ValidateCurrentSession propagate unwrapped.
            if (string.IsNullOrWhiteSpace(sessionId))
            {
                try
                {
                    aSessionId = PerformFirstLogon(userId);
                }
                catch (Exception exc)
                {
                    throw new InvalidTotalAgilityLoginException(userId, exc);
                }
            }
            else
                aSessionId = ValidateCurrentSession(sessionId, userId, resourceId);

            return aSessionId;
        }

        private static string PerformFirstLogon(string userId)
        {
            using (PlatformManager pfMgr = new PlatformManager())
            {
                SessionDetailsEntity session = pfMgr.GetSessionId(userId, NtlmLoginType);

                if (session != null)
                    return session.SessionID;
                
                throw new InvalidTotalAgilityLoginException(userId);
            }
        }

        private static string ValidateCurrentSession(string sessionId, string userId, string resourceId)
        {
            string aSessionId;
            string sessionResourceId = "";
            using (PlatformManager pfMgr = new PlatformManager())
            {
                // sessionResourceId receives, by ref, the resource tied to the session.
                bool isValid = pfMgr.ValidateSession2(sessionId, ref sessionResourceId);
                if (isValid)
                {
                    // A null or different resourceId fails this case-insensitive comparison and
                    // throws a plain Exception.
                    if (!sessionResourceId.Equals(resourceId, StringComparison.InvariantCultureIgnoreCase))
                        throw new Exception(string.Format("Session does not belong to this user. {0}", userId));

                    aSessionId = sessionId;
                }
                else
                {
                    // An invalid session is replaced by a new logon rather than reported.
                    aSessionId = PerformFirstLogon(userId);
                }
            }

            return aSessionId;
        }
    }
}
