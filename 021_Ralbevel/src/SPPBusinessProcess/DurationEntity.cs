/*
 * Represents a duration as separate day, hour, minute and second counts with a sign flag,
 * optionally tied to a dynamic variable or a milestone. ToString turns it into text such as "1
 * day,2 hours", adding the variable and milestone display names after a dash. The copy constructor
 * accepts null and yields a zero duration. It also gives the copy its own variable and milestone
 * objects through their copy constructors.
 */
using System;
using System.Text;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Summary description for DurationEntity.
    /// </summary>
    [Serializable]
    public class DurationEntity
    {
        #region Constructors (2) 

        public DurationEntity()
        {
        }

        /// <summary>
        /// ShowSecs is not copied, so the new instance keeps its initializer value of true.
        /// </summary>
        public DurationEntity(DurationEntity DurationEntity)
        {
            //if duration entity is null, just initialize to 0 for all
            if (DurationEntity == null)
            {
                this.Days = 0;
                this.Hours = 0;
                this.Mins = 0;
                this.Secs = 0;
                this.Negative = false;
                this.UseNegative = false;
                return;
            }

            this.Days = DurationEntity.Days;
            this.Hours = DurationEntity.Hours;
            this.Mins = DurationEntity.Mins;
            this.Secs = DurationEntity.Secs;
            this.Negative = DurationEntity.Negative;
            this.UseNegative = DurationEntity.UseNegative;

            if (null != DurationEntity.Milestone)
            {
                // Builds a new MilestoneRefEntity from the source's, so the copy does not hold the
                // source's milestone object.
                this.Milestone = new MilestoneRefEntity(DurationEntity.Milestone);
            }

            if (null != DurationEntity.DynamicVariable)
            {
                this.DynamicVariable = new VariableRefEntity(DurationEntity.DynamicVariable);
            }
        }

        #endregion Constructors

        #region Methods (2) 

        //Public Methods (2) 

        public override string ToString()
        {
            // Each nonzero unit is appended with a singular or plural word, and units are joined
            // by commas with no space. Example: Days 1, Hours 2, Mins 0 and Secs 30 with ShowSecs
            // true give "1 day,2 hours,30 secs".
            StringBuilder sb = new StringBuilder();

            if (this.Days != 0)
            {
                sb.Append(this.Days.ToString());
                if (this.Days == 1)
                    sb.Append(" day");
                else
                    sb.Append(" days");
            }

            if (this.Hours != 0)
            {
                if (sb.Length != 0)
                {
                    sb.Append(",");
                }
                sb.Append(this.Hours.ToString());
                if (this.Hours == 1)
                    sb.Append(" hour");
                else
                    sb.Append(" hours");
            }

            if (this.Mins != 0)
            {
                if (sb.Length != 0)
                {
                    sb.Append(",");
                }
                sb.Append(this.Mins.ToString());
                if (this.Mins == 1)
                    sb.Append(" min");
                else
                    sb.Append(" mins");
            }

            // Seconds appear only when ShowSecs is true; with it false, Secs 45 alone yields "0
            // mins".
            if (this.ShowSecs == true && this.Secs != 0)
            {
                if (sb.Length != 0)
                {
                    sb.Append(",");
                }
                sb.Append(this.Secs.ToString());
                if (this.Secs == 1)
                    sb.Append(" sec");
                else
                    sb.Append(" secs");
            }

            // Runs after all units, so the "- " lands in front of the whole numeric part; Days 2
            // with Negative set becomes "- 2 days".
            if (this.Negative)
            {
                sb.Insert(0, "- ");
            }

            // Variable and milestone names follow the units after a dash, variable first; Hours 3
            // plus a variable shown as Start gives "3 hours-Start".
            if (this.DynamicVariable != null && DynamicVariable.DisplayName != string.Empty)
            {
                if (sb.Length != 0)
                {
                    sb.Append("-");
                }
                sb.Append(this.DynamicVariable.DisplayName);
            }

            if (this.Milestone != null && Milestone.Name != null && Milestone.Name != string.Empty)
            {
                if (sb.Length != 0)
                {
                    sb.Append("-");
                }
                sb.Append(this.Milestone.DisplayName);
            }

            // Reached only when nothing above was written, meaning all units are zero or hidden,
            // with no sign and no names; the zero text uses the smallest unit shown.
            if (sb.Length == 0)
            {
                if (ShowSecs)
                    sb.Append("0 secs");
                else
                    sb.Append("0 mins");
            }

            return sb.ToString();
        }

        public virtual void Dispose()
        {
        }

        #endregion Methods

        #region Properties
        /// <summary>
        /// Counts are shorts with no range check here, so values such as Hours 30 or Mins 90 are
        /// kept as given and printed unnormalized.
        /// </summary>
        private short m_Days;
        public short Days
        {
            get { return m_Days; }
            set { m_Days = value; }
        }
        private short m_Hours;
        public short Hours
        {
            get { return m_Hours; }
            set { m_Hours = value; }
        }
        private short m_Mins;
        public short Mins
        {
            get { return m_Mins; }
            set { m_Mins = value; }
        }
        private short m_Secs;
        public short Secs
        {
            get
            {
                return m_Secs;

            }
            set
            {
                m_Secs = value;
            }
        }
        private bool m_Negative;
        public bool Negative
        {
            get { return m_Negative; }
            set { m_Negative = value; }
        }
        private bool m_UseNegative;
        public bool UseNegative
        {
            get { return m_UseNegative; }
            set { m_UseNegative = value; }
        }
        private VariableRefEntity m_DynamicVariable;

        public VariableRefEntity DynamicVariable
        {
            get { return m_DynamicVariable; }
            set { m_DynamicVariable = value; }
        }

        private MilestoneRefEntity m_Milestone;

        public MilestoneRefEntity Milestone
        {
            get { return m_Milestone; }
            set { m_Milestone = value; }
        }

        /// <summary>
        /// Defaults to true, so seconds are shown unless a caller turns them off.
        /// </summary>
        private bool showSecs = true;

        public bool ShowSecs
        {
            get { return showSecs; }
            set { showSecs = value; }
        }
        #endregion
    }
}
