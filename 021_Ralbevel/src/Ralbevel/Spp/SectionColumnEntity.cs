/*
 * Defines two serializable form-layout types. One is a section column with an id, a name, a
 * minimum width and an array of fields; the other is a form design with an id, a name, help
 * settings and an array of sections. FormDesignEntity.Sections never returns null, while
 * SectionColumnEntity.Fields has no such guard.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
	public class SectionColumnEntity
	{

        public SectionColumnEntity() 
        {}
 
       /// <summary>
        /// minimum width of column
        /// </summary>
        public double MinWidth
        {
            // Plain double with no range check; it is 0 until set.
            get { return minWidth; }
            set { minWidth = value; }
        }

		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public SectionFieldEntity[] Fields
		{
			get { return fields; }
			set { fields = value; }
		}

		private string id;
		private string name;
		private SectionFieldEntity[] fields;
        private double minWidth;
	}


    [Serializable]
    public class FormDesignEntity
    {
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Get's set's the list of Form Sections in this given form
        /// </summary>
        public FormSectionEntity[] Sections
        {
            get 
            {
                // Replaces null with a zero-length array on the first read and stores it, so
                // callers can loop without a null check. Assigning null brings this back on the
                // next read.
                if (formSections == null)
                {
                    formSections = new FormSectionEntity[0];
                }
                return formSections; 
            }
            set { formSections = value; }
        }

        public bool IsFormHelpAvailable
        {
            get { return isFormHelpAvailable; }
            set { isFormHelpAvailable = value; }
        }
        public string FormHelpText
        {
            get { return formHelpText; }
            set { formHelpText = value; }
        }
        private string id;
        private string name;
        private FormSectionEntity[] formSections;
        private bool isFormHelpAvailable;
        private string formHelpText;
    }


}
