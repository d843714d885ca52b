using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Collaboration layout name mapping with table
	/// </summary>
	[Serializable]
	public class StringMappingEntity
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public StringMappingEntity()
		{
		}

		/// <summary>
		/// Empty finalizer. It and the empty Dispose release nothing.
		/// </summary>
		~StringMappingEntity()
		{
		}

		/// <summary>
		/// Dispose object references
		/// </summary>
		public virtual void Dispose()
		{
		}

		/// <summary>
		/// Maps one property of a control in a collaboration layout to a string id. None of the
		/// values are checked.
		/// </summary>
		private string controlID;
		/// <summary>
		/// ControlID in Collaboration Layout file
		/// </summary>
        public string ControlID
        {
            get { return controlID; }
            set { controlID = value; }
        }
		/// <summary>
		/// The property of the control to be filled
		/// </summary>
        private string property;
        public string Property
        {
            get { return property; }
            set { property = value; }
        }
		/// <summary>
		/// Source string to be emplaced
		/// </summary>
        private string stringId;
        public string StringId
        {
            get { return stringId; }
            set { stringId = value; }
        }
	}
}
