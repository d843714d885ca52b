/*
 * Carries one resource's ID, name, Int16 type, server ID, image URL and user ID as plain get/set
 * properties over private fields.
 */
using System;

namespace Ralbevel.Spp
{
	#region ResourceDetails
	[Serializable()]
	public class ResourceDetails
	{
		#region Members...

		private string resourceId;
		private string resourceName;
		private Int16 resourceType;
		private string serverId;
		private string resourceImageURL;
		private string userId;

		#endregion

		#region Constructors...
		/// <summary>
		/// Nothing is initialised here, so every string reads as null and ResourceType as 0 until
		/// set; an unset type cannot be told apart from a stored 0.
		/// </summary>
		public ResourceDetails()
		{
		}
		#endregion

		#region Properties...

		public string ResourceId
		{
			get { return resourceId; }
			set { resourceId = value; }
		}

		public string ResourceName
		{
			get { return resourceName; }
			set { resourceName = value; }
		}

		public Int16 ResourceType
		{
			get { return resourceType; }
			set { resourceType = value; }
		}

		public string ServerId
		{
			get { return serverId; }
			set { serverId = value; }
		}

		public string ResourceImageURL
		{
			get { return resourceImageURL; }
			set { resourceImageURL = value; }
		}

		public string UserId
		{
			get { return userId; }
			set { userId = value; }
		}

		#endregion
	}
	#endregion
}
