/*
 * Holds one delegation as public serializable fields with no logic: the delegatee, an end date
 * with its flag, and creation and last-modification details.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Delegation information
	/// </summary>
	[Serializable]
	public class DelegationInfo
	{
		public string Delegatee;
		public bool UseEndDate;
		public DateTime EndDate;
		public string CreatedBy;
		public DateTime CreationTime;
		public string LastModifiedBy;
		public DateTime LastModifiedDate;
	}
}
