/*
 * Groups an array of work-queue activities with a last due date.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class WorkQueue
    {
        public WorkQActivity[] workqActivity;
        public DateTime LastDueDate;
    }
}
