/*
 * Groups a definitions identity, one entity definition, one entity instance and a record limit
 * into a single serializable value. The default constructor leaves all three references null and
 * MaxReturnRecords at 0.
 */
using System;
using System.Xml.Serialization;

namespace Ralbevel.Spp
{
	[Serializable]
	public class SPPEntityInstancesIdentity
	{
		#region constructor(s)
		public SPPEntityInstancesIdentity()
		{
		}
		/// <summary>
		/// Assigns the three references from the source, so both objects then point at the same
		/// definition and instance objects. MaxReturnRecords is not copied and starts at 0 in the
		/// new object. A null argument throws NullReferenceException.
		/// </summary>
		public SPPEntityInstancesIdentity(SPPEntityInstancesIdentity SPPEntityInstancesIdentity)
		{
			this.SPPEntityDefinitionsIdentity = SPPEntityInstancesIdentity.SPPEntityDefinitionsIdentity;
			this.SPPEntityDefinition = SPPEntityInstancesIdentity.SPPEntityDefinition;
			this.SPPEntityInstance = SPPEntityInstancesIdentity.SPPEntityInstance;
		}
	
		#endregion
		#region public properties

		/// <summary>
		/// Get Set SPPEntityDefinitionsIdentity
		/// </summary>
		public SPPEntityDefinitionsIdentity SPPEntityDefinitionsIdentity
		{
			get{return m_SPPEntityDefinitionsIdentity;}
			set{m_SPPEntityDefinitionsIdentity = value;}
		}
	
		/// <summary>
		/// Get Set SPPEntityDefinition
		/// </summary>
		public SPPEntityDefinition SPPEntityDefinition
		{
			get{return m_SPPEntityDefinition;}
			set{m_SPPEntityDefinition = value;}
		}
	
                /// <summary>
                /// Get Set SPPEntityInstance
                /// </summary>
		public SPPEntityInstance SPPEntityInstance
		{
			get{return m_SPPEntityInstance;}
			set{m_SPPEntityInstance = value;}
		}
		/// <summary>
        /// Get Set MaxReturnRecords
        /// </summary>
		public Int32 MaxReturnRecords
		{
			// A plain Int32 with no range check, so zero or negative values are stored as given.
			get{return m_MaxReturnRecords;}
			set{m_MaxReturnRecords = value;}
		}
		#endregion

		// member vars of primitive types, ref type need to be initialized
		private SPPEntityDefinitionsIdentity m_SPPEntityDefinitionsIdentity;
		private SPPEntityDefinition m_SPPEntityDefinition;
		private SPPEntityInstance m_SPPEntityInstance;
		private Int32 m_MaxReturnRecords;
	}
}
