using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for IPhoneDeviceSettingsEntity.
	/// </summary>
	[Serializable]
	public class IPhoneDeviceSettingsEntity
	{
        /// <summary>
        /// Public fields rather than properties; both stay null until assigned.
        /// </summary>
        public string DeviceId;
        public string ChannelUri;

		public IPhoneDeviceSettingsEntity()
		{

		}

	}
}
