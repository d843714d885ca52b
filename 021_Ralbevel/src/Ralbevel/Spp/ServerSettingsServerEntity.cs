/*
 * Serializable set of server-level string settings: an app ID and app secret, an upload location
 * and a process-template creation value. Each property stores its value unchanged, and the empty
 * constructor leaves all four null until a caller assigns them.
 */
using System;


namespace Ralbevel.Spp
{
    [Serializable]
    public class ServerSettingsServerEntity
    {
        #region Private members
        private string facebookAppId;
        private string facebookAppSecret;
        private string uploadLocation;
        private string enableProcessTemplateCreationID;
        #endregion


        /// <summary>
        /// Declared outside the public members region but works the same way, storing any string,
        /// null included.
        /// </summary>
        public string EnableProcessTemplateCreationID
        {
            get { return enableProcessTemplateCreationID; }
            set { enableProcessTemplateCreationID = value; }
        }

        #region Public members

        public string FacebookAppId
        {
            get { return facebookAppId; }
            set { facebookAppId = value; }
        }

        public string FacebookAppSecret
        {
            get { return facebookAppSecret; }
            set { facebookAppSecret = value; }
        }

        public string UploadLocation
        {
            get { return uploadLocation; }
            set { uploadLocation = value; }
        }
        #endregion
        public ServerSettingsServerEntity()
        {
        }
    }

}
