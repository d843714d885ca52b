using System;

namespace Ralbevel.Spp.ProcessIntelligence
{
    /// <summary>Base of the process intelligence selection criteria.</summary>
    [Serializable]
    public class BaseSelectionCriteria
    {
    }

    /// <summary>A work queue field name with its value.</summary>
    [Serializable]
    public class WorkQueueNameValuePair
    {
    }
}
