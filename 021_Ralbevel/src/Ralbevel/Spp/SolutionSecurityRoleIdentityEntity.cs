/*
 * Pairs a role identifier with a numeric solution identifier, with a copy constructor that copies
 * both.
 */
using System;

namespace Ralbevel.Spp
{
	[Serializable]
	public class SolutionSecurityRoleIdentityEntity
	{
		#region constructor(s)
		public SolutionSecurityRoleIdentityEntity(){}
		public SolutionSecurityRoleIdentityEntity(SolutionSecurityRoleIdentityEntity solutionSecurityRoleIdentityEntity)
		{
			RoleID = solutionSecurityRoleIdentityEntity.RoleID;
			SolutionID = solutionSecurityRoleIdentityEntity.SolutionID;
		}
	
		#endregion
		#region public properties

		public string RoleID
		{
			// RoleID is stored in the field named m_ID.
			get{return m_ID;}
			set{m_ID = value;}
		}
	
		public int SolutionID
		{
			get{return m_SolutionID;}
			set{m_SolutionID = value;}
		}
		#endregion

		// member vars of primitive types, ref type need to be initialized
		private string m_ID;
		private int m_SolutionID;
	}
}
