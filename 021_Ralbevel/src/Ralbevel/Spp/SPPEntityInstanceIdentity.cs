/*
 * Identifies one entity instance by a string ID.
 */
using System;
using Ralbevel.Common;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for SPPEntityInstanceIdentity.
    /// </summary>
    [Serializable]
    public class SPPEntityInstanceIdentity
    {
        private string            m_ID;

        #region Constructor & Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SPPEntityInstanceIdentity()
        {
            // Every default-constructed identity gets its own GUID from Utilities.GenerateGuid, so
            // the ID is set from the start.
            this.ID = Utilities.GenerateGuid();
        }
        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="SPPEntityInstanceIdentity"></param>
        public SPPEntityInstanceIdentity(SPPEntityInstanceIdentity SPPEntityInstanceIdentity)
        {
            // The copy takes the same ID, so source and copy identify the same instance; a null
            // argument throws.
            ID = SPPEntityInstanceIdentity.ID;
        }
        #endregion

        #region Properties
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
        #endregion
    }
}
