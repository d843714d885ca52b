namespace Software.AWL.SPPCommon
{
    /// <summary>
    /// Kinds of filter a work allocation rule entry (WorkAllocationRuleData.Type) applies.
    /// </summary>
    public class WorkAllocationRuleDataType
    {
        public const short None = 0;
        public const short ActivityName = 1;
        public const short ActivityRAG = 2;
        public const short CombinedWorkq = 3;
        public const short JobRAG = 4;
        public const short PriorityFilter = 5;
        public const short ProcessName = 6;
        public const short JobState = 7;
        public const short WorkQueueDefn = 8;
    }

    /// <summary>
    /// Values of a work queue filter's UsePriority: 0 ignores priority, Priority keeps only the priority asked for.
    /// </summary>
    public class UsePriority
    {
        public const short Priority = 1;
    }
}
