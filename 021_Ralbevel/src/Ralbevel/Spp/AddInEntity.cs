/*
 * Carries the description of one add-in: its reference, the assembly and class to load, its name
 * and display name, type, privacy flag and, on the client, a file path. All members are plain
 * get/set pairs over private fields with no checks. The empty constructor leaves every string and
 * Ref null, Private false and AssemblyLoadType 0.
 */
using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for AddInEntity.
	/// </summary>
	[Serializable]
	public class AddInEntity
	{
        #region Properties
        private AddInRefEntity m_Ref;
		private string m_AssemblyID;
		private short m_AssemblyLoadType;
		private string m_AssemblyName;
		private string m_Name;
		private string m_DisplayName;//if it's a Server Routine , it will give some intutuion about what server routine will it actually invoke
		private string m_ClassName;
		private bool m_Private;
		private eAddInType m_Type;
		//Client Specific
		private string m_FilePath;
		#endregion

		#region Constructor & Destructor
		/// <summary>
		/// Constructor
		/// </summary>
		public AddInEntity()
		{
		}
		/// <summary>
		/// Destructor
		/// </summary>
		~AddInEntity()
		{
		}
		#endregion
		#region IDisposable Members
		/// <summary>
		/// Dispose and the finalizer are empty, and the class does not implement IDisposable, so a
		/// using block cannot be applied to it.
		/// </summary>
		public virtual void Dispose()
		{
		}
		#endregion
		#region Overriden Gets.
		/// <summary>
		/// Returns DisplayName unchanged, so an add-in without one shows as null wherever ToString
		/// is used.
		/// </summary>
		public override string ToString()
		{
			return this.DisplayName;
		}
		#endregion

		#region Properties
		public AddInRefEntity Ref 
		{
			get { return this.m_Ref; }
			set { this.m_Ref = value; }
		}

		public string AssemblyID
		{
			get { return this.m_AssemblyID; }
			set { this.m_AssemblyID = value; }
		}

		public short AssemblyLoadType
		{
			get { return this.m_AssemblyLoadType ; }
			set { this.m_AssemblyLoadType = value; }
		}

		public string AssemblyName
		{
			get { return this.m_AssemblyName; }
			set { this.m_AssemblyName = value; }
		}

		public string DisplayName
		{
			get { return this.m_DisplayName; }
			set { this.m_DisplayName = value; }
		}


		public string Name
		{
			get { return this.m_Name; }
			set { this.m_Name = value; }
		}

		public eAddInType Type
		{
			get { return this.m_Type; }
			set { this.m_Type = value; }
		}

		public string ClassName
		{
			get { return this.m_ClassName; }
			set { this.m_ClassName = value; }
		}

		public bool Private
		{
			get { return this.m_Private; }
			set { this.m_Private = value; }
		}

		//Client Specific
		public string FilePath
		{
			get { return this.m_FilePath; }
			set { this.m_FilePath = value; }
		}
		#endregion
	
	}
}
