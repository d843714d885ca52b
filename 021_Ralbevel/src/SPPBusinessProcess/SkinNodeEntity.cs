/*
 * Holds the editable settings of one node together with a second, parallel set of string
 * properties whose names end in Modified. Value settings such as Allocate, ExpectedCost or
 * Priority are Nullable, so "not set" is kept apart from false or 0, and the constructor clears
 * every setting except NodeID and NodeType to null. The Modified strings are independent fields:
 * assigning Name, for example, leaves NameModified unchanged, so any code that tracks changes must
 * set both itself.
 */
using System;
using System.ComponentModel;
using Ralbevel.Spp;

namespace SPPBusinessProcess
{
    #region Entities

    /// <summary>
    /// Summary description for SkinNodeEntity.
    /// </summary>
    [System.Serializable()]
    public class SkinNodeEntity
    {
        #region Members

        /// <summary>
        /// NodeID and NodeType have no Modified partner and are not touched by the constructor, so
        /// a new instance has NodeID 0 and NodeType null.
        /// </summary>
        private int nodeId;
        private String name;
        private String nodeType;
        private String description;
        private String associatedFile;
        /// <summary>
        /// Nullable so that an absent value differs from a real one: Allocate null means no choice
        /// was made, while false means it was turned off.
        /// </summary>
        private Nullable<bool> allocate;
        private Nullable<bool> mobileFriendly;
        /// <summary>
        /// With ExpectedCost null, adding it to a double yields null under lifted arithmetic
        /// instead of treating the cost as 0.
        /// </summary>
        private Nullable<double> expectedCost;
        private Nullable<double> fixedCost;
        /// <summary>
        /// Priority, SkillLevel and SecurityLevel are Int16 codes; null reads as not set, while 0
        /// is a stored value.
        /// </summary>
        private Nullable<Int16> priority;
        private Nullable<Int16> skillLevel;
        private Nullable<Int16> securityLevel;
        /// <summary>
        /// The reference settings below start null too; RAG, the two duration entities, the
        /// triggers array, resources and the process reference must each be null-checked before
        /// use.
        /// </summary>
        private RAGEntity rag;
        private DurationEntity targetDueDate;
        private DurationEntity targetDuration;
        /// <summary>
        /// An array rather than a list, so adding a trigger means assigning a new array through
        /// ActivityTriggers.
        /// </summary>
        private EscalationRefEntity[] activityTriggers;
        private ActivityResourcesEntity resources;
        private BusinessProcessRefEntity bpRefEntity;

        /// <summary>
        /// These are null both here and by default, and the constructor sets none of them, so all
        /// sixteen Modified strings start null.
        /// </summary>
        private String nameModified = null;
        private String descriptionModified = null;
        /// <summary>
        /// Pairs with the Process property, whose backing field is bpRefEntity.
        /// </summary>
        private String processModified = null;
        private String associatedFileModified = null;
        private String allocateModified = null;
        private String mobileFriendlyModified = null;
        private String expectedCostModified = null;
        private String fixedCostModified = null;
        private String priorityModified = null;
        private String targetDueDateModified = null;
        private String targetDurationModified = null;
        /// <summary>
        /// RagSettingModified, ResourcingModified and TriggersModified pair with RAG, Resources and
        /// ActivityTriggers, whose names differ from theirs.
        /// </summary>
        private String ragSettingModified = null;
        private String securityLevelModified = null;
        private String skillLevelModified = null;
        private String resourcingModified = null;
        private String triggersModified = null;
        #endregion
        /// <summary>
        /// Each Modified property stores whatever string is assigned, null included, with no link
        /// to the setting it names.
        /// </summary>
        public string ProcessModified
        {
            get { return processModified; }
            set { processModified = value; }
        }

        public string AssociatedFileModified
        {
            get { return associatedFileModified; }
            set { associatedFileModified = value; }
        }
        public string AllocateModified
        {
            get { return allocateModified; }
            set { allocateModified = value; }
        }
        public string MobileFriendlyModified
        {
            get { return mobileFriendlyModified; }
            set { mobileFriendlyModified = value; }
        }
        public string ExpectedCostModified
        {
            get { return expectedCostModified; }
            set { expectedCostModified = value; }
        }
        public string FixedCostModified
        {
            get { return fixedCostModified; }
            set { fixedCostModified = value; }
        }
        public string PriorityModified
        {
            get { return priorityModified; }
            set { priorityModified = value; }
        }
        public string TargetDueDateModified
        {
            get { return targetDueDateModified; }
            set { targetDueDateModified = value; }
        }
        public string TargetDurationModified
        {
            get { return targetDurationModified; }
            set { targetDurationModified = value; }
        }
        public string RagSettingModified
        {
            get { return ragSettingModified; }
            set { ragSettingModified = value; }
        }
        public string SecurityLevelModified
        {
            get { return securityLevelModified; }
            set { securityLevelModified = value; }
        }
        public string SkillLevelModified
        {
            get { return skillLevelModified; }
            set { skillLevelModified = value; }
        }
        public string ResourcingModified
        {
            get { return resourcingModified; }
            set { resourcingModified = value; }
        }
        public string TriggersModified
        {
            get { return triggersModified; }
            set { triggersModified = value; }
        }
        /// <summary>
        /// DescriptionModified and NameModified use expanded accessors but behave the same as the
        /// compact ones above.
        /// </summary>
        public string DescriptionModified
        {
            get
            {
                return descriptionModified;

            }
            set
            {
                descriptionModified = value;
            }
        }

        public string NameModified
        {
            get
            {
                return nameModified;

            }
            set
            {
                nameModified = value;
            }
        }

        public int NodeID
        {
            get
            {
                return nodeId;
            }
            set
            {
                nodeId = value;
            }
        }

        /// <summary>
        /// Name and Description are cleared to null by the constructor rather than to empty
        /// strings, so display code must handle null.
        /// </summary>
        public String Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public String NodeType
        {
            get
            {
                return nodeType;
            }
            set
            {
                nodeType = value;
            }
        }
        public String Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        public String AssociatedFile
        {
            get
            {
                return associatedFile;
            }
            set
            {
                associatedFile = value;
            }
        }
        /// <summary>
        /// Returns the stored Nullable&lt;bool&gt; as it is; use HasValue, or GetValueOrDefault(),
        /// which gives false for null, to read it.
        /// </summary>
        public Nullable<bool> Allocate
        {
            get
            {
                return allocate;
            }
            set
            {
                allocate = value;
            }
        }
        public Nullable<bool> MobileFriendly
        {
            get
            {
                return mobileFriendly;
            }
            set
            {
                mobileFriendly = value;
            }
        }
        /// <summary>
        /// Costs are doubles, so sums such as 0.1 + 0.2 give 0.30000000000000004 rather than 0.3;
        /// compare them with a tolerance.
        /// </summary>
        public Nullable<double> ExpectedCost
        {
            get
            {
                return expectedCost;
            }
            set
            {
                expectedCost = value;
            }
        }
        public Nullable<double> FixedCost
        {
            get
            {
                return fixedCost;
            }
            set
            {
                fixedCost = value;
            }
        }
        public Nullable<Int16> Priority
        {
            get
            {
                return priority;
            }
            set
            {
                priority = value;
            }
        }
        public Nullable<Int16> SkillLevel
        {
            get
            {
                return skillLevel;
            }
            set
            {
                skillLevel = value;
            }
        }
        public Nullable<Int16> SecurityLevel
        {
            get
            {
                return securityLevel;
            }
            set
            {
                securityLevel = value;
            }
        }
        public RAGEntity RAG
        {
            get
            {
                return rag;
            }
            set
            {
                rag = value;
            }
        }
        /// <summary>
        /// TargetDueDate and TargetDuration share the DurationEntity type and have separate
        /// Modified strings.
        /// </summary>
        public DurationEntity TargetDueDate
        {
            get
            {
                return targetDueDate;
            }
            set
            {
                targetDueDate = value;
            }
        }
        public DurationEntity TargetDuration
        {
            get
            {
                return targetDuration;
            }
            set
            {
                targetDuration = value;
            }
        }

        public EscalationRefEntity[] ActivityTriggers
        {
            get
            {
                return activityTriggers;
            }
            set
            {
                activityTriggers = value;
            }
        }
        public ActivityResourcesEntity Resources
        {
            get
            {
                return resources;
            }
            set
            {
                resources = value;
            }
        }
        /// <summary>
        /// The property is named Process but stores a BusinessProcessRefEntity in bpRefEntity.
        /// </summary>
        public BusinessProcessRefEntity Process
        {
            get
            {
                return bpRefEntity;
            }
            set
            {
                bpRefEntity = value;
            }
        }
        /// <summary>
        /// Every assignment here goes through a property setter; the nullable values and references
        /// already default to null, so the resulting state equals the field defaults.
        /// </summary>
        public SkinNodeEntity()
        {
            Name = null;
            Description = null;
            AssociatedFile = null;
            Allocate = null;
            MobileFriendly = null;
            ExpectedCost = null;
            FixedCost = null;
            Priority = null;
            SkillLevel = null;
            SecurityLevel = null;
            RAG = null;
            TargetDueDate = null;
            TargetDuration = null;
            // ActivityTriggers is null, not an empty array, after construction.
            ActivityTriggers = null;
            Resources = null;
            Process = null;
        }

        #endregion


    }

}
