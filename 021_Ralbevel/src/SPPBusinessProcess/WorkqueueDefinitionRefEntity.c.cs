/*
 * Serializable reference to a work queue definition with an ID, a name and a last modified date.
 * Under data contract serialization only ID and Name are marked [DataMember], so the date is
 * dropped on that path. ToString returns the name, so the object shows as its name when turned
 * into a string.
 */
namespace SPPBusinessProcess {
    #region namespace reference
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    #endregion

    /// <summary>
    /// class used for bind combobox for WorkQueueDefinition
    /// </summary>

    [Serializable]
    [DataContract]
    public class WorkqueueDefinitionRefEntity {
        #region private member
        private String m_ID;
        private String m_Name;
        private DateTime m_LastModifiedDate;

        #endregion

        #region constructor destructor

        public WorkqueueDefinitionRefEntity( ) {
        }

        ~WorkqueueDefinitionRefEntity( ) {
        }
        #endregion
        #region public membe
        /// <summary>
        /// Returns Name unchanged, and it is null until set because the constructor assigns
        /// nothing.
        /// </summary>
        public override String ToString ( ) {
            return Name;
        }

        public virtual void Dispose ( ) {
        }
        #endregion

        #region public properties
        [DataMember]
        public String ID {
            get { return m_ID; }
            set {
                m_ID = value;
            }
        }
        [DataMember]
        public String Name {
            get { return m_Name; }
            set {
                m_Name = value;
            }
        }

        /// <summary>
        /// Has no [DataMember], so a data contract round trip resets it to default(DateTime). Its
        /// property name also differs from the backing field m_LastModifiedDate.
        /// </summary>
        public DateTime LastModified {
            get { return m_LastModifiedDate; }
            set { m_LastModifiedDate = value; }
        }
        #endregion
    }
}
