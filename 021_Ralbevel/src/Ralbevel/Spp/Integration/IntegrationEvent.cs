/*
 * Describes an integration event by add-in id, name, runtime name, runtime data, event source and
 * site. The default constructor leaves no member null: strings are empty, RuntimeData is a
 * zero-length array, and the source and site are new instances.
 */
using System;

namespace Ralbevel.Spp.Integration
{
	[Serializable]
	public class IntegrationEvent
	{
		public IntegrationEvent()
		{
			m_AddInID = string.Empty;
			m_Name = string.Empty;
			m_RuntimeName = string.Empty;
			m_RuntimeData = new IntegrationData[0];
			m_EventSource = new IntegrationEventSource();
			m_Site = new IntegrationSite();
		}

		/// <summary>
		/// Copies references, not contents: the copy shares the RuntimeData array, EventSource and
		/// Site with the original, so changing an element or member of either shows in both. A null
		/// argument throws NullReferenceException.
		/// </summary>
		public IntegrationEvent(IntegrationEvent IntegrationEvt)
		{
			this.AddInID = IntegrationEvt.AddInID;
			this.Name = IntegrationEvt.Name;
			this.RuntimeName = IntegrationEvt.RuntimeName;
			this.RuntimeData = IntegrationEvt.RuntimeData;
			this.EventSource = IntegrationEvt.EventSource;
			this.Site = IntegrationEvt.Site;
		}

		#region Properties

		public string AddInID
		{
			get { return m_AddInID; }
			set { m_AddInID = value; }
		}

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public string RuntimeName
		{
			get { return m_RuntimeName; }
			set { m_RuntimeName = value; }
		}

		public IntegrationData[] RuntimeData
		{
			get { return m_RuntimeData; }
			set { m_RuntimeData = value; }
		}

		public IntegrationEventSource EventSource
		{
			get { return m_EventSource; }
			set { m_EventSource = value; }
		}

		public IntegrationSite Site
		{
			get { return m_Site; }
			set { m_Site = value; }
		}

		#endregion
		#region Methods

		public override string ToString()
		{
			return this.RuntimeName;
		}

		#endregion

		#region Fields

		private string m_AddInID;
		private string m_Name;
		private string m_RuntimeName;
		private IntegrationData[] m_RuntimeData;
		private IntegrationEventSource m_EventSource;
		private IntegrationSite m_Site;
		#endregion
	}
}
