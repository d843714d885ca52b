using System;
using System.Xml.Serialization;

namespace SPPBusinessProcess
{
	/// <summary>
	/// If you use the same rule more than once in a process, you can set this parameter to reuse a previously selected resource.  
	/// If you have a complex activity, you can select which activity's resources to use in the current rule.
	/// </summary>
	[Serializable]
	public class SameAsResourceEntity
	{


		#region constructor(s)
		public SameAsResourceEntity(){}
		/// <summary>
		/// Copy constructor. SpecificActivity gets its own NodeRefEntity, so changing the copy's
		/// node does not affect the source; enum fields are copied by value.
		/// </summary>
		public SameAsResourceEntity(SameAsResourceEntity SameAsResourceEntity)
		{
			SameAsType = SameAsResourceEntity.SameAsType;
			// A null source node stays null rather than becoming an empty node.
			if(SameAsResourceEntity.SpecificActivity != null)
			{
				SpecificActivity = new NodeRefEntity(SameAsResourceEntity.SpecificActivity);
			}
			else
			{
				SpecificActivity = null;
			}
			SpecificActivityResourceType = SameAsResourceEntity.SpecificActivityResourceType;
		}
	
		#endregion
		#region Dispose
		public virtual void Dispose() {}
		#endregion

		#region public properties

		public SPPEnumerations.eSameAsResource SameAsType
		{
			get{return m_SameAsType;}
			set{m_SameAsType = value;}
		}

		public NodeRefEntity SpecificActivity
		{
			get{return m_SpecificActivity;}
			set{m_SpecificActivity = value;}
		}

		public SPPEnumerations.eSameAsResourceType SpecificActivityResourceType
		{
			get{return m_SpecificActivityResourceType;}
			set{m_SpecificActivityResourceType = value;}
		}
		#endregion

		// member vars of primitive types, ref type need to be initialized
		private SPPEnumerations.eSameAsResource m_SameAsType;
		private NodeRefEntity m_SpecificActivity;
		private SPPEnumerations.eSameAsResourceType m_SpecificActivityResourceType;
	}
}
