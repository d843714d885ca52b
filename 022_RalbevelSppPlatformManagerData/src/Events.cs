/*
 * Converts an event record to and from a three-slot object array for IDataObject, with the event
 * text, its source and the time it was raised.
 */
using System;
namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for Events.
	/// </summary>
	[Serializable]
	public class Events : IDataObject
	{
		private const int nNO_FIELDS = 3;
		public String Event;
		public DateTime RaiseDateTime;
		public String EventSource;

		#region Constructors

		public Events()
		{							
		}		
		#endregion
		#region IDataObject Implementation
		public Int32 getNumberOfFields()
		{

			return nNO_FIELDS;
		}

		public Object[] getFieldDataAsArray()
		{
			// The slot order is Event, EventSource, RaiseDateTime, not the field declaration
			// order. setFieldDataFromArray reads the same order, so a get followed by a set
			// round-trips, and callers building arrays by hand must follow it.
			Object[] data = {Event,EventSource,RaiseDateTime};
			return data;
		}

		public void setFieldDataFromArray(Object[] data)
		{
			Event = (string) data[0];
			EventSource = (string) data[1];
			RaiseDateTime = (System.DateTime) data[2];
		}
		#endregion
	}
}
