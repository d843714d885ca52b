/*
 * Serializable group of the settings for one work allocation rule: the process, activity and state
 * it applies to, its work type, priorities, status values, description and filter configuration.
 * Each property reads and writes its own private field with no validation or defaults. Because no
 * constructor is declared, a new rule starts with every short at 0, every string null and no
 * filter configuration.
 */
namespace Ralbevel.Spp {
    using System;

    /// <summary>
    /// groups the various parameters used for the configuration of the
    /// work allocation.
    /// </summary>
    [Serializable]
    public class WorkAllocationRuleData {
        #region private member
        private short activityPriority;
        private short type;
        private string processName;
        private string workType;  //public or private
        /// <summary>
        /// RulePriority and ActivityPriority are separate shorts; nothing in this class orders,
        /// compares or limits them.
        /// </summary>
        private short rulePriority;
        private string activityName;
        private string state;
        /// <summary>
        /// JobRAG and ActivityRAG are plain shorts with no range check here.
        /// </summary>
        private short jobRAG;
        private short activityRAG;
        private string description;
        private WorkTypeFilterConfiguration filterDetails;

        #endregion

        #region public members
        public short ActivityPriority {
            get { return activityPriority; }
            set { activityPriority = value; }
        }

        public short Type {
            get { return type; }
            set { type = value; }
        }

        public string ProcessName {
            get { return processName; }
            set { processName = value; }
        }

        /// <summary>
        /// Accepts any string; the two values noted on the field are not enforced by this setter.
        /// </summary>
        public string WorkType {
            get { return workType; }
            set { workType = value; }
        }

        public short RulePriority {
            get { return rulePriority; }
            set { rulePriority = value; }
        }

        public string ActivityName {
            get { return activityName; }
            set { activityName = value; }
        }

        public string State {
            get { return state; }
            set { state = value; }
        }

        public short JobRAG {
            get { return jobRAG; }
            set { jobRAG = value; }
        }

        public short ActivityRAG {
            get { return activityRAG; }
            set { activityRAG = value; }
        }

        public string Description {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// This contains the Filter Configuration of WorkType.
        /// </summary>
        public WorkTypeFilterConfiguration FilterDetails {
            // Returns null on a new instance until a filter configuration is assigned.
            get { return filterDetails; }
            set { filterDetails = value; }
        }
        #endregion
    }
}
