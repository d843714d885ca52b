using System;

namespace Ralbevel.Spp.PlatformManagerData
{

    #region AuditEntryDetails class
	
	/// <summary>
	/// This class represents an AuditEntryDetails object.
    /// An Audit Entry can be for any of the entities - Job, Project, Activity, assignment, qualification etc. The type indicates the type of entity for this particular Audit entry.
	/// </summary>
    [Serializable]
    public class AuditEntryDetails : IDataObject
    {
        /// <summary>
        /// Must match the four values in getFieldDataAsArray and the four indices read in
        /// setFieldDataFromArray.
        /// </summary>
        private const int m_nNO_FIELDS	= 4;

		#region Public Fields

        /// <summary>Date and time at which the audit was done</summary>
        public System.DateTime Date;

        /// <summary>Description of what entity the log entry is for</summary>
        public string AuditTypeDescription;

        /// <summary>The auditing string</summary>
        public string AuditDescription;

        /// <summary>Resource Name. Resource for which the entity has been done</summary>
		public string ResourceName;
		
		#endregion

        #region Constructors
		
		/// <summary>
        /// Standard constructor used for serialisation.
        /// </summary>
		public AuditEntryDetails()
        {
        }
		
		#endregion

		#region IDataObject Members
		
		/// <summary>
		/// Gets the count of Public fields in this class.
		/// </summary>
		/// <returns>Number of public fields.</returns>
        public int getNumberOfFields()
        {
            return m_nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            // The order here (Date, type description, description, resource name) must stay the
            // same as in setFieldDataFromArray, so that a round trip returns the same values.
            return new object[]
            {
                Date,
                AuditTypeDescription,
                AuditDescription,
                ResourceName
            };
        }

        public void setFieldDataFromArray(object[] data)
        {
            // Unboxing fails if the first value is null or is not a DateTime; the three string
            // slots accept null.
            Date = (System.DateTime)data[0];
            AuditTypeDescription = (string)data[1];
            AuditDescription = (string)data[2];
            ResourceName = (string)data[3];
        }

		#endregion
    }

    #endregion
}
