/*
 * Holds a resource's id, name and email address as plain string properties. All are null until
 * set, and none is validated, so the email is not checked for format.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class ResourceIdentity
    {
        private string m_ID;
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Name;
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        private string m_EmailAddress;
        public string EmailAddress
        {
            get { return m_EmailAddress; }
            set { m_EmailAddress = value; }
        }
    }
}
