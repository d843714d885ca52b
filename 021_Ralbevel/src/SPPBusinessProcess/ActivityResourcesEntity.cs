using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// The resources assigned to an activity node.
    /// </summary>
    [Serializable]
    public class ActivityResourcesEntity
    {
    }
}
