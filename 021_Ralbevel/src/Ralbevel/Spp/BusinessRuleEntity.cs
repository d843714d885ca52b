/*
 * Holds a business rule with two rule-data slots, released and work in progress, alongside its
 * name, category, process, version and audit fields. The Rule property reads and writes whichever
 * slot CurrentRuleView selects, while ReleasedRuleData and WIPRuleData reach each slot directly.
 * The copy constructor deep-copies both slots: it serializes them into a static MemoryStream
 * shared by all instances and reads them back under a lock. getReleased treats a whole-number
 * Version as released.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Ralbevel.Spp {
    /// <summary>
    /// Summary description for BusinessRuleEntity.
    /// </summary>
    [Serializable]
    public class BusinessRuleEntity {
        #region Enums (2) 

        /// <summary>
        /// Besides naming a state, this value picks the slot that Rule uses. A new entity's field
        /// default is 0, so Rule starts on the released slot.
        /// </summary>
        public enum RuleStatusEnum {
            Released = 0,
            WorkInProgress = 1
        }

        public enum RuleType {
            Basic = 0,
            Process = 1
        }

        #endregion Enums

        #region Fields (16) 

        private string m_ID;
        private string m_Name;
        private string m_Description;
        private businessruledata m_RuleData;
        private businessruledata m_RuleDataWIP;
        private DateTime m_LastModifiedDate;
        private string m_LastModifiedUser;
        /// <summary>
        /// Backing field of IsRuleInUse.
        /// </summary>
        private bool m_zentaVioInUse;
        private RuleStatusEnum m_CurrentRuleView;
        private bool m_FlaggedForRelease;
        private string m_LastModifiedUserName;
        private string m_CategoryID;
        private RuleType m_Type;
        private string m_ProcessID;
        private double m_Version;
        private bool m_LatestVersion;

        #endregion Fields

        #region Constructors (3) 

        public BusinessRuleEntity() {
        }

        /// <summary>
        /// Rule data is deep-copied, so edits to the copy's rule graphs leave the source untouched.
        /// Every other member is a string, enum, number, bool or DateTime and is assigned directly.
        /// A null argument throws NullReferenceException.
        /// </summary>
        public BusinessRuleEntity(BusinessRuleEntity BusinessRule) {
            this.ID = BusinessRule.ID;
            this.Name = BusinessRule.Name;
            this.Description = BusinessRule.Description;
            this.ReleasedRuleData = CopyRuleData(BusinessRule.ReleasedRuleData);
            this.WIPRuleData = CopyRuleData(BusinessRule.WIPRuleData);
            this.LastModifiedDate = BusinessRule.LastModifiedDate;
            this.LastModifiedUser = BusinessRule.LastModifiedUser;
            this.LastModifiedUserName = BusinessRule.LastModifiedUserName;
            this.IsRuleInUse = BusinessRule.IsRuleInUse;
            this.CategoryID = BusinessRule.CategoryID;
            this.Type = BusinessRule.Type;
            this.ProcessID = BusinessRule.ProcessID;
            this.CurrentRuleView = BusinessRule.CurrentRuleView;
            this.FlaggedForRelease = BusinessRule.FlaggedForRelease;
            this.Version = BusinessRule.Version;
            this.LatestVersion = BusinessRule.LatestVersion;
        }

        /// <summary>
        /// These are static, so one formatter and one stream serve every instance and every thread;
        /// CopyRuleData locks the stream for that reason.
        /// </summary>
        private static BinaryFormatter m_BinaryFormatter = new BinaryFormatter();
        private static MemoryStream m_Stream = new MemoryStream();

        /// <summary>
        /// Makes an independent copy through a serialization round trip: it writes the graph at
        /// position 0, rewinds, and reads it back. Null input returns null without touching the
        /// stream. The graph must be serializable, or Serialize throws.
        /// </summary>
        private businessruledata CopyRuleData(businessruledata ruleData) {
            if (ruleData != null) {
                // Without the lock, two threads could interleave seeks and writes on the shared
                // stream and read back each other's data.
                lock (m_Stream) {
                    m_Stream.Seek(0, SeekOrigin.Begin);
                    m_BinaryFormatter.Serialize(m_Stream, ruleData);

                    // Rewinds so that Deserialize starts at the object just written rather than at
                    // the end of the stream.
                    m_Stream.Seek(0, SeekOrigin.Begin);
                    businessruledata o = (businessruledata)m_BinaryFormatter.Deserialize(m_Stream);

                    return o;
                }
            }

            return null;
        }

        ~BusinessRuleEntity() {
        }

        #endregion Constructors

        #region Methods (2) 

        // Public Methods (2) 

        public bool getReleased() {
            // Example: Version 2.0 gives a ceiling of 2, which is not above 2.0, so the result is
            // true; Version 2.5 gives a ceiling of 3, which is above 2.5, so the result is false.
            double roundedUp = Math.Ceiling(this.Version);
            return !(roundedUp > this.Version);
        }

        public virtual void Dispose() {
        }

        #endregion Methods

        // Public Properties (17) 

        public string ID {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Name {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string Description {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public businessruledata Rule {
            get {
                businessruledata ruleData = null;
                // A CurrentRuleView value outside the two named members selects neither slot, so
                // the getter returns null.
                if (CurrentRuleView == RuleStatusEnum.Released)
                    ruleData = m_RuleData;
                else if (CurrentRuleView == RuleStatusEnum.WorkInProgress)
                    ruleData = m_RuleDataWIP;
                return ruleData;
            }
            set {
                // Writes only the selected slot and leaves the other slot's value in place; for an
                // unnamed view value the assignment is dropped.
                if (CurrentRuleView == RuleStatusEnum.Released)
                    m_RuleData = value;
                else if (CurrentRuleView == RuleStatusEnum.WorkInProgress)
                    m_RuleDataWIP = value;
            }
        }

        public businessruledata ReleasedRuleData {
            get { return m_RuleData; }
            set { m_RuleData = value; }
        }

        public businessruledata WIPRuleData {
            get { return m_RuleDataWIP; }
            set { m_RuleDataWIP = value; }
        }

        public DateTime LastModifiedDate {
            get { return m_LastModifiedDate; }
            set { m_LastModifiedDate = value; }
        }

        public string LastModifiedUser {
            get { return m_LastModifiedUser; }
            set { m_LastModifiedUser = value; }
        }

        public bool IsRuleInUse {
            get { return m_zentaVioInUse; }
            set { m_zentaVioInUse = value; }
        }

        public RuleStatusEnum CurrentRuleView {
            get { return m_CurrentRuleView; }
            set { m_CurrentRuleView = value; }
        }

        public bool FlaggedForRelease {
            get { return m_FlaggedForRelease; }
            set { m_FlaggedForRelease = value; }
        }

        public string LastModifiedUserName {
            get { return m_LastModifiedUserName; }
            set { m_LastModifiedUserName = value; }
        }

        public string CategoryID {
            get { return m_CategoryID; }
            set { m_CategoryID = value; }
        }

        public RuleType Type {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public string ProcessID {
            get { return m_ProcessID; }
            set { m_ProcessID = value; }
        }

        public double Version {
            get { return m_Version; }
            set { m_Version = value; }
        }

        public bool LatestVersion {
            get { return m_LatestVersion; }
            set { m_LatestVersion = value; }
        }
    }
}
