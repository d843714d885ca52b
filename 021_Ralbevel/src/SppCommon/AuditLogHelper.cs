/*
 * Maps an eAuditType value to its description text from the Strings class, handling seven audit
 * types through one static switch.
 */
using System;
using Ralbevel.Spp;

namespace SppCommon
{
    /// <summary>
    /// AuditLogHelper gets uses the db values and retrieves the audit type and description
    /// </summary>
    [Serializable]
    public class AuditLogHelper
    {
        public static string GetAuditDesc(eAuditType AuditType)
        {
            switch (AuditType)
            {
                // Each case returns straight away, so no break is needed and case order does not
                // change the result.
                case eAuditType.AddProcess:
                    return Strings.AUDIT_ENTRY_DESC_ADD_PROCESS;
                case eAuditType.UpdateActivity:
                    return Strings.AUDIT_ENTRY_DESC_UPDATE_ACTIVITY;
                case eAuditType.BusinessRuleRelease:
                    return Strings.AUDIT_ENTRY_DESC_RELEASE_BUSINESS_RULE;
                case eAuditType.UpdateActivityResource:
                    return Strings.AUDIT_ENTRY_DESC_UPDATE_RESOURCE_INFO;
                case eAuditType.UpdateProcessProperty:
                    return Strings.AUDIT_ENTRY_DESC_UPDATE_PROCESS_DETAILS;
                case eAuditType.UpdateActivityProperty:
                    return Strings.AUDIT_ENTRY_DESC_UPDATE_ACTIVITY_DETAILS;
                case eAuditType.UpdateJobProperty:
                    return Strings.AUDIT_ENTRY_DESC_UPDATE_JOB_DETAILS;

                // Any other value, including numbers cast to eAuditType that match no member,
                // returns null, so callers must check before using the text.
                default:
                    return null;

            }
        }

    }


}
