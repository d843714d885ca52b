using System;

namespace SPPBusinessProcess
{
	#region	BusinessProcessIdentityEntity 

	/// <summary>
	/// Identifies one version of a business process; binary serialization walks the private fields,
	/// so renaming them breaks stored data.
	/// </summary>
	[Serializable()]
	public class BusinessProcessIdentityEntity
	{
		#region	Class Member Declarations

        private string m_ID = null;
        private string m_Name = null;
        private double m_Version = 0;
        private short m_AccessType = 0;
        private bool m_LatestVersion = false;
        /// <summary>
        /// Backs AssociatedCase; the field and property names differ, so search by both.
        /// </summary>
        private BusinessProcessRefEntity m_AssociateCaseID;
		#endregion

		#region	Constructors and Destructors

        public BusinessProcessIdentityEntity()
		{
		}

        /// <summary>
        /// Copies only the reference's ID and Name plus Version and LatestVersion; AccessType stays
        /// 0 and AssociatedCase stays null. A null argument or a null Ref throws
        /// NullReferenceException.
        /// </summary>
        public BusinessProcessIdentityEntity(BusinessProcessSummaryEntity BusinessProcessSummaryEntity)
        {
            ID = BusinessProcessSummaryEntity.Ref.ID;
            Name = BusinessProcessSummaryEntity.Ref.Name;
            Version = BusinessProcessSummaryEntity.Version;
            LatestVersion = BusinessProcessSummaryEntity.LatestVersion;
        }

        /// <summary>
        /// Releases nothing; kept so callers can treat it like the other entities that expose
        /// Dispose.
        /// </summary>
        public virtual void Dispose()
        {

        }

		#endregion

		#region	Methods

		#endregion

		#region Class Properties

		/// <summary>
		/// Sets or gets the Member ID
		/// </summary>
		public string ID
		{
			get{ return m_ID;}
			set{ m_ID = value;}
		}

		/// <summary>
		/// Sets or gets the Member Name
		/// </summary>
		public string Name
		{
			get{ return m_Name;}
			set{ m_Name = value;}
		}

		/// <summary>
		/// Sets or gets the Version
		/// </summary>
		public double Version
		{
			get{ return m_Version;}
			set{ m_Version = value;}
		}

		/// <summary>
		/// Sets or gets the Access Type
		/// </summary>
		public short AccessType
		{
			get{ return m_AccessType;}
			set{ m_AccessType = value;}
		}

		/// <summary>
		/// Sets or gets the LatestVersion
		/// </summary>
		public bool LatestVersion
		{
			get{ return m_LatestVersion;}
			set{ m_LatestVersion = value;}
		}

		/// <summary>
		/// Sets or gets the AssociatedCase
		/// </summary>
        public BusinessProcessRefEntity AssociatedCase
		{
			get{ return m_AssociateCaseID;}
			set{ m_AssociateCaseID = value;}
		}
		#endregion
	}
	#endregion
}
