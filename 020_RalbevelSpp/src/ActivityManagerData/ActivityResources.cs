using System;

using Ralbevel.Spp;

namespace Ralbevel.Spp.ActivityManagerData
{
	/// <summary>
	/// Serializable data object describing the resources allocatable at one activity node,
	/// exchanged as a five-element object array.
	/// </summary>
	[Serializable()]		
	public class ActivityResources : IDataObject
	{
		/// <summary>
		/// <c>m_nNO_FIELDS</c> is the number of fields in this class.
		/// </summary>
		private const int m_nNO_FIELDS = 5;

		/// <summary>
		/// Contains the list of allocatable resources at that node
		/// </summary>
		public string[] AllocatableResources;
		/// <summary>
		/// Contains the corresponding process name for that node
		/// </summary>
		public string ProcessName;
		/// <summary>
		/// Contains the corresponding activity name for that node
		/// </summary>
		public string ActivityName;
		/// <summary>
		/// Describes the node at this node
		/// </summary>
		public string ActivityDescription;

		/// <summary>
		/// Indicates if a process is known to have a dependency on a required resource or not
		/// </summary>
		public bool BiasOnWaitingResources;

		public ActivityResources()
		{

		}

		/// <summary>
		/// Stores the given resource array by reference, so later changes by the caller are visible
		/// here.
		/// </summary>
		public ActivityResources(string[] AllocatableResources,
								string ProcessName,
								string ActivityName,
								string ActivityDescription,
								bool BiasOnWaitingResources)
		{
			this.AllocatableResources = AllocatableResources;
			this.ProcessName = ProcessName;
			this.ActivityName = ActivityName;
			this.ActivityDescription = ActivityDescription;
			this.BiasOnWaitingResources = BiasOnWaitingResources;
		}

		/// <summary>
		/// Returns the number of fields in this object
		/// </summary>
		/// <returns>Number of fields in this object</returns>
		public int getNumberOfFields()
		{
			return m_nNO_FIELDS;
		}
		/// <summary>
		/// Returns the data in this object.
		/// </summary>
		/// <returns>Array containing data</returns>
		public object[] getFieldDataAsArray()
		{
			object[] ActivityResourcesData;
			
			// Slot order is resources, process name, activity name, description, bias flag and
			// must stay in step with setFieldDataFromArray.
			ActivityResourcesData = new object[m_nNO_FIELDS];
		
			ActivityResourcesData[0] = AllocatableResources;
			ActivityResourcesData[1] = ProcessName;
			ActivityResourcesData[2] = ActivityName;
			ActivityResourcesData[3] = ActivityDescription;
			ActivityResourcesData[4] = BiasOnWaitingResources;

			return ActivityResourcesData;
		}
		
		/// <summary>
		/// Sets the properties of this object with the array of objects.
		/// </summary>
		/// <param name="data">The array to use when setting the properties of DataObject implementations</param>
		public void setFieldDataFromArray(object[] data)
		{		
			// The array is cast back, not copied; slot 4 must be a boxed bool or the unboxing
			// throws.
			AllocatableResources = (string[])data[0];
			ProcessName = (string)data[1];
			ActivityName = (string)data[2];
			ActivityDescription = (string) data[3];
			BiasOnWaitingResources = (bool)data[4];
		}
	}// end of ActivityResources class
}// end of ActivityManagerData namespace
