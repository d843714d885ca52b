/*
 * Serializable wrapper around a single string ID. The copy constructor copies that ID from another
 * instance, which is the only state the class has.
 */
using System;
using System.Xml.Serialization;

using Ralbevel.Common;

namespace Ralbevel.Spp
{
    [Serializable]
    public class StaticDataListIdentity
    {
        string m_ID;

        public StaticDataListIdentity()
        {
        }
        public StaticDataListIdentity(StaticDataListIdentity StaticDataListIdentity)
        { 
            ID = StaticDataListIdentity.ID;
        }

        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

    }
}
