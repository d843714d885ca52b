/*
 * Holds a directory resource record: its name, resource id, email, full path, type and delete
 * status, plus an error text. Each property only reads and writes its own backing field, with no
 * checks. All strings start null and both enums start at their zero value.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class ADResource
    {
        private string m_ADSName;

        public ADResource()
        {

        }
        ~ADResource()
        {
        }
        public string ADSName
        {
            get { return m_ADSName; }
            set { m_ADSName = value; }
        }

        private string m_ResourceId;
        public string ResourceId
        {
            get { return m_ResourceId; }
            set { m_ResourceId = value; }
        }

        private string m_ErrorText;
        public string ErrorText
        {
            get { return m_ErrorText; }
            set { m_ErrorText = value; }
        }

        private string m_Email;
        public string Email
        {
            get { return m_Email; }
            set { m_Email = value; }
        }

        private string m_ADFullPath;
        public string ADFullPath
        {
            get { return m_ADFullPath; }
            set { m_ADFullPath = value; }
        }

        /// <summary>
        /// The enum fields have no initializer, so a new instance reports whichever member has the
        /// value zero until it is set.
        /// </summary>
        private eADResourceType m_ADResourceType;
        public eADResourceType ADResourceType
        {
            get { return m_ADResourceType; }
            set { m_ADResourceType = value; }
        }

        private eADResourceDeleteStatusInTA m_Deleted;
        public eADResourceDeleteStatusInTA Deleted
        {
            get { return m_Deleted; }
            set { m_Deleted = value; }
        }
    }
}
