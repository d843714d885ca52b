using System;
using System.Xml.Serialization;
using System.Security.Cryptography;


using System.ComponentModel;

namespace SPPBusinessProcess
{
	/// <summary>
	/// represents category.Entity represents groping of Entity for ease of searching
	/// </summary>
	/// 
	[Serializable]
	public class CategoryEntity
	{
		#region constructor(s)
		#endregion

		#region Dispose
		public virtual void Dispose() {}
		#endregion

		#region public properties

		public CategoryRefEntity Ref
		{
			get{return m_Ref;}
			set{m_Ref = value;}
		}
	
		public string Description
		{
			get{return m_Description;}
			set{m_Description = value;}
		}
	
		public ResourceAccessEntity[] ResourceAccess
		{
			get{return m_ResourceAccess;}
			set{m_ResourceAccess = value;}
		}
		public CategoryRefEntity ParentCategory
		{
			get {return m_parentCategory;}
			set {m_parentCategory = value;}
		}
		#endregion

		// member vars of primitive types, ref type need to be initialized
		private CategoryRefEntity m_Ref;
		private string m_Description;
		private ResourceAccessEntity[] m_ResourceAccess;
		private CategoryRefEntity m_parentCategory;
	}


}
