using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Skin property data entity holds values like 
    /// duration, cost etc.,
    /// </summary>
    [Serializable]
    public class SkinPropertyDataEntity
    {
        /// <summary>
        /// Property values for a skin. Each one starts as null and means "not set".
        /// </summary>
        private DurationEntity durationEntity;
        private BusinessProcessEscalationEntity[] businessProcessEscalationEntity;
        /// <summary>
        /// Null means no expected cost was given, which is different from a cost of 0.
        /// </summary>
        private double? expectedCost;
        private RAGEntity rag;
        private ResourceRefEntity processOwner;


        /// <summary>
        /// Each "Modified" string goes with one property above. None of them are set or read
        /// anywhere in this class.
        /// </summary>
        private string durationEntityModified;
        private string bpEscalationEntityModified;
        private string expectedCostModified;
        private string ragSettingModified;
        private string processOwnerModified;

        public string DurationEntityModified
        {
            get { return durationEntityModified; }
            set { durationEntityModified = value; }
        }

        public string BpEscalationEntityModified
        {
            get { return bpEscalationEntityModified; }
            set { bpEscalationEntityModified = value; }
        }

        public string ExpectedCostModified
        {
            get { return expectedCostModified; }
            set { expectedCostModified = value; }
        }

        public string RagSettingModified
        {
            get { return ragSettingModified; }
            set { ragSettingModified = value; }
        }

        public string ProcessOwnerModified
        {
            get { return processOwnerModified; }
            set { processOwnerModified = value; }
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public SkinPropertyDataEntity()
        {
            // Setting these to null repeats the field defaults. It is done only to make null the
            // explicit "unset" state.
            ExpectedCost = null;
            this.DurationEntity = null;
            this.BusinessProcessEscalationEntity = null;
            RAG = null;
            ProcessOwner = null;
        }

        /// <summary>
        /// gets or set expected cost of the process.
        /// </summary>
        public double? ExpectedCost
        {
            get { return expectedCost; }
            set { expectedCost = value; }
        }

        /// <summary>
        /// gets or set the duration entity value of the process
        /// </summary>
        public DurationEntity DurationEntity
        {
            get { return durationEntity; }
            set { durationEntity = value; }
        }

        /// <summary>
        /// gets or sets the Business Process Escalation Entity array.
        /// </summary>
        public BusinessProcessEscalationEntity[] BusinessProcessEscalationEntity
        {
            get { return businessProcessEscalationEntity; }
            set { businessProcessEscalationEntity = value; }
        }
        
        /// <summary>
        /// gets or sets the RAG setting value
        /// </summary>
        public RAGEntity RAG
        {
            get { return rag; }
            set { rag = value; }
        }

        /// <summary>
        /// gets or sets the process owner value.
        /// </summary>
        public ResourceRefEntity ProcessOwner
        {
            get { return processOwner; }
            set { processOwner = value; }
        }
    }
}
