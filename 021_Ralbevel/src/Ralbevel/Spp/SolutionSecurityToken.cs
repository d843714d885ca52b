/*
 * Serializable security token record holding an identity reference, id, name, description,
 * solution number, a selection flag and last-modified user and date, with default and copy
 * constructors.
 */
using System;

namespace Ralbevel.Spp
{
	[Serializable()]
	public class SolutionSecurityToken
	{
		private SolutionSecurityTokenIdentity m_Ref;
		private string tokenId;
		private string name;
		private string description;
		private int solutionId;
		private bool m_bSelected;
		private string lastModifiedUser;
		private System.DateTime lastModifiedDate;

		public SolutionSecurityTokenIdentity Ref
		{
			get { return m_Ref; }
			set { m_Ref = value; }
		}
		public string TokenID
		{
			get { return tokenId; }
			set { tokenId = value; }
		}
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		public string Description
		{
			get { return description; }
			set { description = value; }
		}
		public int SolutionId
		{
			get { return solutionId; }
			set { solutionId = value; }
		}
		public bool Selected
		{
			get { return m_bSelected; }
			set { m_bSelected = value; }
		}
		public string LastModifiedUser
		{
			get { return lastModifiedUser; }
			set { lastModifiedUser = value; }
		}
		public System.DateTime LastModifiedDate
		{
			get { return lastModifiedDate; }
			set { lastModifiedDate = value; }
		}

		/// <summary>
		/// Creates a fresh identity so Ref is never null on a new instance; LastModifiedDate stays
		/// at DateTime.MinValue and the strings stay null.
		/// </summary>
		public SolutionSecurityToken()
		{
			this.Ref = new SolutionSecurityTokenIdentity();
		}

		/// <summary>
		/// Ref is assigned by reference, so the copy and the source share one identity object,
		/// while other values are copied one by one. A null argument throws NullReferenceException.
		/// </summary>
		public SolutionSecurityToken(SolutionSecurityToken securityToken)
		{
			this.Ref = securityToken.Ref;
			this.TokenID = securityToken.TokenID;
			this.Name = securityToken.Name;
			this.Description = securityToken.Description;
			this.solutionId = securityToken.solutionId;
			this.Selected = securityToken.Selected;
			this.LastModifiedDate = securityToken.LastModifiedDate;
			this.LastModifiedUser = securityToken.LastModifiedUser;
		}
	}
}
