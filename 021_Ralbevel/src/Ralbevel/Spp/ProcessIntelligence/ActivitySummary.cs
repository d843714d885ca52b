/*
 * Holds one row of activity statistics: an activity name, its process name and a combined
 * activity-process name. It also holds four counts, each paired with a percentage, covering
 * executions, expected duration met, expected cost met and target due date met. Every property
 * only reads and writes its own field, and none is computed from another. Whoever fills a row must
 * therefore set each count and its percentage together.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence
{
    [Serializable]
    public class ActivitySummary
    {
        /// <summary>
        /// There is no constructor, so the three strings start null and the counts and percentages
        /// start at zero.
        /// </summary>
        private String activityName;
        private int executionTotal;
        /// <summary>
        /// Percentages are decimal, so base-ten values such as 33.33 are held exactly, unlike with
        /// double.
        /// </summary>
        private decimal percentageExecution;
        private int metExpectedDuration;
        private decimal percentageMetExpectedDuration;
        private int metExpectedCost;
        private decimal percentageMetExpectedCost;
        private int metTargetDueDate;
        private decimal percentageMetTargetDueDate;
        private string processName;
        private string activityProcessName;
        #region ActivityName

        public String ActivityName
        {
            get
            {
                return activityName;
            }
            set
            {
                activityName = value;
            }
        }
        #endregion ActivityName

        #region ExecutionTotal

        /// <summary>
        /// Setting this count does not touch PercentageExecution; only the code that fills the row
        /// relates the two.
        /// </summary>
        public int ExecutionTotal
        {
            get
            {
                return executionTotal;
            }
            set
            {
                executionTotal = value;
            }
        }
        #endregion ExecutionTotal

        #region PercentageExecution
        public decimal PercentageExecution
        {
            get
            {
                return percentageExecution;
            }
            set
            {
                percentageExecution = value;
            }
        }
        #endregion PercentageExecution

        #region MetExpectedDuration

        /// <summary>
        /// This and the other Met counts are plain ints, and the class never compares them with
        /// ExecutionTotal.
        /// </summary>
        public int MetExpectedDuration
        {
            get
            {
                return metExpectedDuration;
            }
            set
            {
                metExpectedDuration = value;
            }
        }
        #endregion MetExpectedDuration

        #region PercentageMetExpectedDuration
        /// <summary>
        /// Has no range check: any decimal is stored, so values above 100 or below 0 are kept as
        /// given.
        /// </summary>
        public decimal PercentageMetExpectedDuration
        {
            get
            {
                return percentageMetExpectedDuration;
            }
            set
            {
                percentageMetExpectedDuration = value;
            }
        }

        #endregion PercentageMetExpectedDuration

        #region MetExpectedCost

        public int MetExpectedCost
        {
            get
            {
                return metExpectedCost;
            }
            set
            {
                metExpectedCost = value;
            }
        } 
        #endregion MetExpectedCost

        #region PercentageMetExpectedCost
        public decimal PercentageMetExpectedCost
        {
            get
            {
                return percentageMetExpectedCost;
            }
            set
            {
                percentageMetExpectedCost = value;
            }
        }
	 
        #endregion PercentageMetExpectedCost

        #region MetTargetDueDate

        public int MetTargetDueDate
        {
            get
            {
                return metTargetDueDate;
            }
            set
            {
                metTargetDueDate = value;
            }
        }
	 
        #endregion MetTargetDueDate

        #region PercentageMetTargetDueDate
        public decimal PercentageMetTargetDueDate
        {
            get
            {
                return percentageMetTargetDueDate;
            }
            set
            {
                percentageMetTargetDueDate = value;
            }
        }
	 
        #endregion PercentageMetTargetDueDate

        #region ProcessName
        /// <summary>
        /// To return the process name
        /// </summary>
        public string ProcessName
        {
            // Returns the stored string unchanged, or null when it was never set.
            get
            {
                return processName;
            }
            set
            {
                processName = value;
            }
        }
        #endregion ProcessName

        #region ActivityProcessName
        /// <summary>
        /// basically used to distinguish the activity with the same name
        /// for different process
        /// </summary>
        public string ActivityProcessName
        {
            // Kept separate from ProcessName and ActivityName. Nothing here builds it from them,
            // so a caller must set it.
            get
            {
                return activityProcessName;
            }
            set
            {
                activityProcessName = value;
            }
        }

        #endregion ActivityProcessName




    } // END OF CLASS: ActiivtySummary.
}
