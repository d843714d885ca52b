/*
 * Serializable reference to a server by ID and name. Both start as empty strings, and ToString
 * returns the name, so converting the object to a string shows the server name.
 */
namespace SPPBusinessProcess {
    #region namespace reference
    using System;
    using System.Xml.Serialization;
    #endregion

    /// <summary>
    ///		Holds the server reference details
    /// </summary>

    [Serializable]
    public class ServerRefEntity {
        #region private member

        private String m_ID;
        private String m_Name;

        #endregion

        #region constructors & deconstructors

        public ServerRefEntity () {
            ID = "";
            Name = "";
        }

        #endregion

        #region methods
        /// <summary>
        /// Returns Name as is. It is empty on a new instance, but becomes null if a caller assigns
        /// null to Name.
        /// </summary>
        public override String ToString ()
        {
            return Name;
        }

        public virtual void Dispose ()
        {
        }
       #endregion

        #region public members
        public String ID {
            get { return m_ID; }
            set {
                m_ID = value;
            }
        }

        public String Name {
            get { return m_Name; }
            set {
                m_Name = value;
            }
        }
        #endregion
        
    }
}
