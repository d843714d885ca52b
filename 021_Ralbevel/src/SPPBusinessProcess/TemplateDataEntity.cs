/*
 * Holds one template's ID and Name with its duration, escalation list, expected cost, RAG, budget
 * and process owner, each a plain property over a private field.
 */
using System;

namespace SPPBusinessProcess
{
	#region Entities...

	#region TemplateDataEntity
	/// <summary>
	/// Summary description for TemplateData.
	/// </summary>
	[Serializable()]
	public class TemplateDataEntity
	{
		#region Members...


		private string id;
        private string name;
        private DurationEntity durationEntity;
        private BusinessProcessEscalationEntity[] businessProcessEscalationEntity;
        /// <summary>
        /// Nullable so a missing expected cost stays null instead of reading as 0.
        /// </summary>
        private Nullable<double> expectedCost;
        private RAGEntity rag;
        private BudgetEntity budgetEntity;
		private ResourceRefEntity			processOwner;
		
		#endregion

		#region Constructors...
		/// <summary>
		/// Clears the six entity and cost values to null through their setters; ID and Name are not
		/// set and also stay null, so a new instance has every property null.
		/// </summary>
		public TemplateDataEntity()
		{
            this.ExpectedCost = null;
            this.DurationEntity = null;
            this.BusinessProcessEscalationEntity = null;
            this.RAG = null;
            this.BudgetEntity = null;
			this.ProcessOwner = null;
		}

		#endregion

		#region Properties...
        public Nullable<double> ExpectedCost
        {
            get { return expectedCost; }
            set { expectedCost = value; }
        }

        public DurationEntity DurationEntity
        {
            get { return durationEntity; }
            set { durationEntity = value; }
        }

        /// <summary>
        /// An array that is null after construction rather than empty, so loops over it need a null
        /// check.
        /// </summary>
        public BusinessProcessEscalationEntity[] BusinessProcessEscalationEntity
        {
            get { return businessProcessEscalationEntity; }
            set { businessProcessEscalationEntity = value; }
        }

        public RAGEntity RAG
        {
            get { return rag; }
            set { rag = value; }
        }


        public BudgetEntity BudgetEntity
        {
            get { return budgetEntity; }
            set { budgetEntity = value; }
        }

		public string ID
		{
			get{return id;}
			set{id=value;}
		}

		public string Name
		{
			get{return name;}
			set{name=value;}
		}

		public ResourceRefEntity ProcessOwner
		{
			get{return processOwner;}
			set{processOwner = value;}
		}
		#endregion
	}


	#endregion

	#endregion
}
