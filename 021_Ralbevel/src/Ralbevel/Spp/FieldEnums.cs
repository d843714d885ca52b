using System;

namespace Ralbevel.Spp
{
    /// <summary>Kind of change an audit log entry records.</summary>
    public enum eAuditType
    {
        AddProcess,
        UpdateActivity,
        BusinessRuleRelease,
        UpdateActivityResource,
        UpdateProcessProperty,
        UpdateActivityProperty,
        UpdateJobProperty
    }

    /// <summary>Kind of integration add-in.</summary>
    public enum eAddInType
    {
    }

    /// <summary>Kind of Active Directory object a resource comes from.</summary>
    public enum eADResourceType
    {
    }

    /// <summary>Whether an Active Directory resource is deleted in TotalAgility.</summary>
    public enum eADResourceDeleteStatusInTA
    {
    }

    /// <summary>Kind of outcome of a business rule.</summary>
    public enum eOutcomeType
    {
    }
}
