/*
 * Holds up to three key field values of an entity instance together with that instance's ID. All
 * four are strings that start null.
 */
using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for SPPEntityKeyFieldsSummary.
    /// </summary>
    [Serializable]
    public class SPPEntityKeyFieldsSummary
    {
        private string           m_KeyField1;
        private string           m_KeyField2;
        private string           m_KeyField3;
        private string           m_InstanceID;

        #region Properties
        public string KeyField1
        {
            get { return this.m_KeyField1; }
            set { this.m_KeyField1 = value; }
        }

        public string KeyField2
        {
            get { return this.m_KeyField2; }
            set { this.m_KeyField2 = value; }
        }

        public string KeyField3
        {
            get { return this.m_KeyField3; }
            set { this.m_KeyField3 = value; }
        }

        public string InstanceID
        {
            get { return this.m_InstanceID; }
            set { this.m_InstanceID = value; }
        }
        #endregion
        #region Constructor & Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SPPEntityKeyFieldsSummary()
        {
        }
      
        /// <summary>
        /// Destructor
        /// </summary>
        ~SPPEntityKeyFieldsSummary()
        {
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Dispose and the finalizer are empty, and the class does not implement IDisposable, so
        /// neither releases anything.
        /// </summary>
        public virtual void Dispose()
        {
        }
        #endregion
    }
}
