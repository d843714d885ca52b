using System;

namespace Ralbevel.Spp.SAAS
{
    /// <summary>Maps an event to a node of a process.</summary>
    [Serializable]
    public class EventProcessNodeMapping
    {
    }

    /// <summary>One data item of an event definition.</summary>
    [Serializable]
    public class EventDefinitionData
    {
    }

    /// <summary>One criterion of a target definition.</summary>
    [Serializable]
    public class TargetDefinitionCriteria
    {
    }
}
