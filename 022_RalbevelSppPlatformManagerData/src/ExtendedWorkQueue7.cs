/*
 * A serializable result holding ExtendedWorkQActivity6 entries with job ids, an obtained count,
 * and first and last priority, due date and pending time.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    [Serializable()]
    public class ExtendedWorkQueue7
    {
        public string[] JobIds;

        public int LastPriority;

        public int FirstPriority;

        public ExtendedWorkQActivity6[] workqActivity6;

        public System.DateTime LastDueDate;

        public System.DateTime FirstDueDate;

        public System.DateTime LastPendingTime;

        public System.DateTime FirstPendingTime;

        public int NumActivitiesObtained;
    }
}
