/*
 * Serializable per-process job statistics: identity and category text, created and completed
 * counts, counts of missed time and cost SLAs, and average duration and cost. The strings start as
 * empty rather than null, and the numbers start at zero. The setters store values without
 * validation.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence
{
    [Serializable()]
    public class JobSummary
    {
        private string processId = string.Empty;
        public string ProcessId
        {
	        get {return processId;}
	        set {processId = value;}
        }

        private string categoryName = string.Empty;
        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        private string processName = string.Empty;
        public string ProcessName
        {
	        get {return processName;}
	        set {processName = value;}
        }

        /// <summary>
        /// The counts are 64-bit, while the averages use decimal and float.
        /// </summary>
        private long numberCreated = 0;
        public long NumberCreated
        {
	        get {return numberCreated;}
	        set {numberCreated = value;}
        }

        private long numberCompleted = 0;
        public long NumberCompleted
        {
            get { return numberCompleted; }
            set { numberCompleted = value; }
        }

        private long numberMissedTimeSla = 0;
        public long NumberMissedTimeSla
        {
	        get {return numberMissedTimeSla;}
	        set {numberMissedTimeSla = value;}
        }

        private long numberMissedCostSla = 0;
        public long NumberMissedCostSla
        {
            get { return numberMissedCostSla; }
            set { numberMissedCostSla = value; }
        }

        private decimal averageDuration = 0;
        public decimal AverageDuration
        {
	        get {return averageDuration;}
	        set {averageDuration = value;}
        }

        private float averageCost = 0;
        public float AverageCost
        {
            get { return averageCost; }
            set { averageCost = value; }
        }
    }
}
