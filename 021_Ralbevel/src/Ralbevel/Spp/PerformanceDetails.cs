/*
 * Carries performance figures for a process version or for one node: a date range, job counts,
 * percentages and average duration, cost and pending time. Flags record whether to use the
 * timeframe, whether to use the last-job count, and whether to archive finished jobs.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable()]
    public class PerformanceDetails
    {
        public string ProcessId;
        public decimal Version;
        public Int16 NodeId;
        public DateTime FromDate;
        public DateTime ToDate;
        public int LastNumJobs;
        public int PercentOccurences;
        public int NumJobsInDuration;
        public int NumJobsInCost;
        public int PercentageInDuration;
        public int PercentageInCost;
        public int JobsInRange;
        public int AvgDuration;
        public int AvgCost;
        public int AvgPendingTime;
        public bool IsUseTimeframe;
        public bool IsUseLastNumJobs;
        public bool IsArchiveFinishedJobs;
        /// <summary>
        /// Nests the same type, so one instance can hold per-node entries, and nothing stops an
        /// entry from nesting further.
        /// </summary>
        public PerformanceDetails[] NodeStatistics;
        public bool IsCurrentVersion;
        public decimal MinVersion;
        public decimal MaxVersion;
    }
}
