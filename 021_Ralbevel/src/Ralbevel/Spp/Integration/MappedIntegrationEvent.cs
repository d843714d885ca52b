/*
 * Ties an integration event to the action it maps to and an array of mapped data items, plus
 * stamps for the last modification. The default constructor creates an event, an action, an empty
 * Data array and an empty LastModifiedResource. It leaves ID null and LastModifiedDate at
 * DateTime.MinValue.
 */
using System;
using System.Xml.Serialization;

namespace Ralbevel.Spp.Integration
{
	[Serializable]
	public class MappedIntegrationEvent
	{
		#region constructor(s)
		public MappedIntegrationEvent()
		{
			m_Event = new IntegrationEvent();
			m_Action = new SPPAction();
			m_Data = new MappedIntegrationData[0];
			m_LastModifiedResource = string.Empty;
		}
		public MappedIntegrationEvent(MappedIntegrationEvent MappedIntegrationEvent)
		{
			this.ID = MappedIntegrationEvent.ID;
			this.Event = MappedIntegrationEvent.Event;
			this.Action = MappedIntegrationEvent.Action;
			// The copy is shallow for Data: both objects share one array, so replacing an item
			// through either object shows in both. A null argument throws NullReferenceException
			// at the first property read.
			this.Data = MappedIntegrationEvent.Data;
			this.LastModifiedDate = MappedIntegrationEvent.LastModifiedDate;
			this.LastModifiedResource = MappedIntegrationEvent.LastModifiedResource;
		}
	
		#endregion
		#region public properties

		public string ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}
	
		public IntegrationEvent Event
		{
			get{return m_Event;}
			set{m_Event = value;}
		}
	
		public SPPAction Action
		{
			get{return m_Action;}
			set{m_Action = value;}
		}
	
		public MappedIntegrationData[] Data
		{
			get{return m_Data;}
			set{m_Data = value;}
		}
	
		public DateTime LastModifiedDate
		{
			get{return m_LastModifiedDate;}
			set{m_LastModifiedDate = value;}
		}
	
		public string LastModifiedResource
		{
			get{return m_LastModifiedResource;}
			set{m_LastModifiedResource = value;}
		}
		#endregion

		// member vars of primitive types, ref type need to be initialized
		private string m_ID;
		private IntegrationEvent m_Event;
		private SPPAction m_Action;
		private MappedIntegrationData[] m_Data;
		private DateTime m_LastModifiedDate;
		private string m_LastModifiedResource;
	}
}
