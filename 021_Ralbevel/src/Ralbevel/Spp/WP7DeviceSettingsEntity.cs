/*
 * Serializable pair of public string fields, a device ID and a channel URI.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class WP7DeviceSettingsEntity
    {
        #region Public Members
        
        public string DeviceId;
        public string ChannelUri;
        #endregion
    }
}
