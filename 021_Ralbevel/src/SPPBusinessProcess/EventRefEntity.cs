/*
 * References an event by name, scope and display name. The XmlType attribute places the type in
 * the namespace given in the attribute for XML serialization.
 */
using System;
using System.Xml.Serialization;

namespace SPPBusinessProcess
{
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class EventRefEntity
    {
        private string m_Name; //Variable name.
        private short m_Scope;
        private string m_DisplayName;

        public EventRefEntity()
        {
        }

        /// <summary>
        /// Copies all three values from the argument, so a null argument throws
        /// NullReferenceException.
        /// </summary>
        public EventRefEntity(EventRefEntity EventRef)
        {
            Name = EventRef.Name;
            Scope = EventRef.Scope;
            DisplayName = EventRef.DisplayName;
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Returns DisplayName rather than Name, so displays show the display text, or null if
        /// DisplayName was never set.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }

        public short Scope
        {
            get
            {
                return m_Scope;
            }
            set
            {
                m_Scope = value;
            }
        }

        public string DisplayName
        {
            get
            {
                return m_DisplayName;
            }
            set
            {
                m_DisplayName = value;
            }
        }
    }
}
