namespace SPPBusinessProcess {
    #region namespace reference
    using System;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    ///	 Advanced workflow rules details
    /// </summary>
    [Serializable]
    public class AdvWorkflowRulesEntity {
        #region private member
      
        /// <summary>
        /// These flags default to false, which selects the behaviour described in brackets for
        /// each.
        /// </summary>
        private bool m_SeqActivityAssignment; //To indicate teh allocation
                                        // of resource for the activity is in
                                        // sequence or in parallel (when value is false)
        private bool m_ConcurrentActivityAccess;   //To indicate whether the group
                                        // activity should be completed by individual
                                        // resources or concurrently by all resources. (when false)
        private bool m_ExpandGroupResources;    //To indicate the expansion of the group
                                        // resource allocated to the activity (when false)
        private short m_NoOfResourcesReq;       //Indicates how number of resources required is specified
                                        // This could be specified as a final value or as a variable whose
                                        // value should be obtained at runtime
        private short m_NoOfResourcesReqValue;  //Specified value whe No of Resources req is specified as value
        /// <summary>
        /// Used only when NoOfResourcesReq says the count comes from a variable; otherwise
        /// NoOfResourcesReqValue applies.
        /// </summary>
        private VariableRefEntity m_NoOfResourcesReqVariable = null;       //Variable value when No of Resources req is Variable
        private string m_ExitCondition;         //Optional tta reference to a Tta Script
                                        // that evaluates at run time to determine the
                                        // exit condition codition of the activity
        private short m_UseAdvWorkflowRules;
        #endregion

        #region constructor and destructor

        public AdvWorkflowRulesEntity () {
        }

        /// <summary>
        /// A shallow copy: NoOfResourcesReqVariable is shared with the source object. The source
        /// must not be null.
        /// </summary>
        public AdvWorkflowRulesEntity (AdvWorkflowRulesEntity advanceWorkflowRules) {
            ConcurrentActivityAccess = advanceWorkflowRules.ConcurrentActivityAccess;
            ExitCondition = advanceWorkflowRules.ExitCondition;
            ExpandGroupResources = advanceWorkflowRules.ExpandGroupResources;
            NoOfResourcesReq = advanceWorkflowRules.NoOfResourcesReq;
            NoOfResourcesReqValue = advanceWorkflowRules.NoOfResourcesReqValue;
            NoOfResourcesReqVariable = advanceWorkflowRules.NoOfResourcesReqVariable;
            SeqActivityAssignment = advanceWorkflowRules.SeqActivityAssignment;
            UseAdvWorkflowRules = advanceWorkflowRules.UseAdvWorkflowRules;
        }
        #endregion

        #region methods

        /// <summary>
        /// Always returns an empty string, so list controls show a blank entry for this object.
        /// </summary>
        public override string ToString ()
        {
            return "";
        }

        public virtual void Dispose ()
        {
        }

        #endregion

        #region public property
        public bool SeqActivityAssignment {
            get {
                return m_SeqActivityAssignment;
            }
            set {
                m_SeqActivityAssignment = value;
            }
        }

        public bool ConcurrentActivityAccess {
            get {
                return m_ConcurrentActivityAccess;
            }

            set {
                m_ConcurrentActivityAccess = value;
            }
        }

        public bool ExpandGroupResources {
            get {
                return m_ExpandGroupResources;
            }

            set {
                m_ExpandGroupResources = value;
            }
        }

        public short NoOfResourcesReq {
            get {
                return m_NoOfResourcesReq;
            }

            set {
                m_NoOfResourcesReq = value;
            }
        }

        public short NoOfResourcesReqValue {
            get {
                return m_NoOfResourcesReqValue;
            }

            set {
                m_NoOfResourcesReqValue = value;
            }
        }

        public VariableRefEntity NoOfResourcesReqVariable {
            get {
                return m_NoOfResourcesReqVariable;
            }

            set {
                m_NoOfResourcesReqVariable = value;
            }
        }

        /// <summary>
        /// With IsNullable true, a null ExitCondition is written as an element marked xsi:nil
        /// instead of being left out.
        /// </summary>
        [XmlElement( IsNullable = true )]
        public string ExitCondition {
            get {
                return m_ExitCondition;
            }

            set {
                m_ExitCondition = value;
            }
        }

        /// <summary>
        /// Typed as short rather than bool; the code here assigns no meaning to its values.
        /// </summary>
        public short UseAdvWorkflowRules {
            get {
                return m_UseAdvWorkflowRules;
            }

            set {
                m_UseAdvWorkflowRules = value;
            }
        }
        #endregion
    }
}
