using System;

namespace SPPBusinessProcess
{
	#region	TemplateColumnEntity 

	[Serializable()]
	public class TemplateColumnEntity
	{
		#region	Class Member Declarations

        /// <summary>
        /// Zero here means no ID has been set.
        /// </summary>
        private int m_ID = 0;
        private string m_TemplateID = null;
		private string   m_Name = null;
		private string   m_Description = null;
		private short   m_Position = 0;

		#endregion

		#region	Constructors and Destructors

		public TemplateColumnEntity()
		{
		}

        /// <summary>
        /// Copies all five fields; a null argument throws NullReferenceException.
        /// </summary>
        public TemplateColumnEntity(TemplateColumnEntity TemplateColumnentity)
        {
            ID = TemplateColumnentity.ID;
            TemplateID = TemplateColumnentity.TemplateID;
            Name = TemplateColumnentity.Name;
            Description = TemplateColumnentity.Description;
            Position = TemplateColumnentity.Position;
        }

        /// <summary>
        /// Empty finalizer; it does no cleanup but still queues every instance for finalization.
        /// </summary>
        ~TemplateColumnEntity()
		{
		}

        public virtual void Dispose()
        {

        }

        /// <summary>
        /// Returns null when Name is unset, so list controls showing this object show an empty
        /// entry.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }



		#endregion

		#region	Methods

		#endregion

		#region Class Properties

		/// <summary>
		/// Sets or gets the ID
		/// </summary>
        public int ID
		{
			get{ return m_ID;}
			set{ m_ID = value;}
		}

		/// <summary>
		/// Sets or gets the TemplateID
		/// </summary>
        public string TemplateID
        {
            get { return m_TemplateID; }
            set { m_TemplateID = value; }
        }

		/// <summary>
		/// Sets or gets the Name
		/// </summary>
		public string Name
		{
			get{ return m_Name;}
			set{ m_Name = value;}
		}

		/// <summary>
		/// Sets or gets the Description
		/// </summary>
		public string Description
		{
			get{ return m_Description;}
			set{ m_Description = value;}
		}

		/// <summary>
		/// Sets or gets the Position
		/// </summary>
		public short Position
		{
			get{ return m_Position;}
			set{ m_Position = value;}
		}
		#endregion
	}
	#endregion
}
