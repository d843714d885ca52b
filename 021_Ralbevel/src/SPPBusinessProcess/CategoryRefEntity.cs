/*
 * Refers to a category by ID and Name, both exposed as data-contract members. The default
 * constructor sets them to empty strings, so ToString on a new instance returns an empty string
 * rather than null.
 */
using System;
using System.Runtime.Serialization;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Summary description for CategoryRefEntity.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CategoryRefEntity
    {
        #region Fields (2) 

        //attribute members
        private string m_ID;
        private string m_Name;

        #endregion Fields

        #region Constructors (2) 

        //standard constructor
        public CategoryRefEntity()
        {
            ID = "";
            Name = "";
        }

        /// <summary>
        /// The parameter Name hides the property, hence this.Name; ID needs no qualifier because
        /// that parameter is spelled Id. Values are stored as given, null included.
        /// </summary>
        public CategoryRefEntity(string Id, string Name)
        {
            ID = Id;
            this.Name = Name;
        }

        #endregion Constructors

        #region Methods (2) 

        // Public Methods (2) 

        public override string ToString()
        {
            return Name;
        }

        public virtual void Dispose() { }

        #endregion Methods

        // Public Properties (2) 
        [DataMember]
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

        // Public Properties (2) 
        [DataMember]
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
    }
}
