/*
 * Serializable work queue definition identified by an ID and a name, both starting as empty
 * strings.
 */
namespace Ralbevel.Spp {
    using System;
    

    /// <summary>
    /// Work queue definition identified by ID and name.
    /// </summary>
    [Serializable]
    public class WorkQueueDefs {
        #region private member



        private string         m_ID;
        private string         m_Name;



        #endregion
       

        #region public member

        public string Name
        {
            get {return m_Name;}
            set {m_Name = value;}
        }

        public string ID
        {
            get {return m_ID;}
            set {m_ID = value;}
        }

        #endregion
        
        #region constructor & destructor

        /// <summary>
        /// Sets both members to empty strings so a new definition has no nulls; the setters still
        /// accept null later.
        /// </summary>
        public WorkQueueDefs () {
            ID = "";
            Name= "";
        }

        ~WorkQueueDefs () {
        }

        #endregion

    }
}
