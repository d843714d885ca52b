using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// SkinRefEntity is used when a Browse is associated with an Automation Center Map
    /// </summary>
    [Serializable]
    public class SkinRefEntity
    {
        /// <summary>
        /// Id, name and version of the skin that this reference points to.
        /// </summary>
        private string id;
        private string name;
        private double version;

        /// <summary>
        /// gets or sets the Id property
        /// </summary>
        public string Id {

            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// gets or sets the Name property
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// gets or sets the Version property
        /// </summary>
        public double Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// Returns Name, which may be null when no name has been set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
