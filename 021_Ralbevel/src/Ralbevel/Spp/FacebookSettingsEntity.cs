/*
 * Holds a profile id, an access token and a layout array as public serializable fields.
 */
using System;
using System.ServiceModel;

namespace Ralbevel.Spp
{
    [Serializable]
    public class FacebookSettingsEntity
    {
        public string ProfileId;
        public string AccessToken;
        public Layout[] UserLayouts;

        public FacebookSettingsEntity() { }
    }
}
