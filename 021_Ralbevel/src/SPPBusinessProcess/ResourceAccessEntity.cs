/*
 * Links one ResourceRefEntity to an access type and a permission type from SPPEnumerations, each a
 * plain property over a private field.
 */
using System;

namespace SPPBusinessProcess
{
	#region Entities
	/// <summary>
	/// Summary description for ResourceAccessEntity.
	/// </summary>
	[Serializable()]
	public class ResourceAccessEntity{

		#region Members...

		private ResourceRefEntity	m_Resource;
		private SPPEnumerations.eAccessType m_AccessType;
		private SPPEnumerations.ePermissionType m_PermissionType;
		
		#endregion 
		#region Constructors...
		/// <summary>
		/// Nothing is set here: Resource starts null and both enum properties start at the value 0
		/// of their enum types, whether or not that is a named member.
		/// </summary>
		public ResourceAccessEntity()
		{

		}

        #endregion
        #region Dispose
        public virtual void Dispose()
        {
        }
        
        #endregion
		#region Properties...

		public ResourceRefEntity Resource
		{
			get{return m_Resource;}
			set{m_Resource = value;}
		}

		public SPPEnumerations.eAccessType AccessType
		{
			get{return m_AccessType;}
			set{m_AccessType = value;}
		}

		public SPPEnumerations.ePermissionType PermissionType
		{
			get{return m_PermissionType;}
			set{m_PermissionType = value;}
		}

		#endregion
	}

	#endregion
}
