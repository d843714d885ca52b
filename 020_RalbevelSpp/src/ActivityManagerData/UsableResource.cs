using System;

namespace Ralbevel.Spp.ActivityManagerData
{
	/// <summary>
	/// Result of a usable-resource lookup; ResourceIds is filled from the engine's array conversion
	/// and the flag from the engine's own answer.
	/// </summary>
	[Serializable()]
	public class UsableResource
	{
		/// <summary>
		/// Array of strings containing ResourceIds.
		/// </summary>
		public string[] ResourceIds;
		
		/// <summary>
		/// TRUE if there is a resource that can be applied to this activity, else FALSE
		/// </summary>
		public bool ContainsValidResource;

		public UsableResource()
		{
		}
		
	} // end of the UsableResource class
}// end of the ActivityManagerData namespace
