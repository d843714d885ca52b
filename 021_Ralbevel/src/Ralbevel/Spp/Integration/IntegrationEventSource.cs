/*
 * Serializable description of an integration event source: its ID, the categories of events it
 * raises, and extra data items. The default constructor sets the ID to an empty string and both
 * arrays to empty arrays, so a new instance can be enumerated without null checks.
 */
using System;

namespace Ralbevel.Spp.Integration
{
    /// <summary>
    /// Summary description for IntegrationEventSourceEntity.
    /// </summary>
    [Serializable]
    public class IntegrationEventSource
    {
        private IntegrationEventCategory[] m_EventCategories;
        private string m_EventSourceID;
        private IntegrationData[] m_EventMiscData;

        // Propertys
        public IntegrationEventCategory[] EventCategories
        {
            get	{ return m_EventCategories; }
            set	{ m_EventCategories = value; }
        }

        public string EventSourceID
        {
            get	{ return m_EventSourceID; }
            set	{ m_EventSourceID = value; }
        }

        /// <summary>
        /// The setters accept null, which then replaces the empty array.
        /// </summary>
        public IntegrationData[] EventMiscData
        {
            get	{ return m_EventMiscData; }
            set	{ m_EventMiscData = value; }
        }

        // Default Constructor
        public IntegrationEventSource()
        {
            m_EventSourceID = string.Empty;
            m_EventCategories = new IntegrationEventCategory[0];
            m_EventMiscData = new IntegrationData[0];
        }
    }
  
}
