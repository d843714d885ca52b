using System;

namespace Ralbevel.Spp.ProcessIntelligence.Criteria
{
    /// <summary>
    /// Entity to hold Category defintion
    /// </summary>
    [Serializable()]
    public class Category
    {
        #region Vars
        string id;
        string name;
       
        #endregion

        #region Constructor

        /// <summary>
        /// Category constructor
        /// </summary>
        public Category()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Name"></param>
        public Category(string Id, string Name)
        {
            this.Id = Id;
            this.Name = Name;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property for name of Category
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Property for identifier of Category
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        #endregion
    }
}
