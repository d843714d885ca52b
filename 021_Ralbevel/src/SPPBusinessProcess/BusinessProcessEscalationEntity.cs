/*
 * Serializable escalation entry for a business process: a reference to the escalation, a short
 * type code and an integer tolerance. The XmlType attribute places the type in the given XML
 * namespace when XmlSerializer writes it, so the namespace is part of the serialized form.
 */
namespace SPPBusinessProcess {
    #region namespace reference
    using System;
    using System.Xml.Serialization;


    #endregion

    /// <summary>
    ///		Holds an escalation of a business process
    /// </summary>
    [Serializable]
    [XmlType( Namespace = "http://tempuri.org/")]
    public class BusinessProcessEscalationEntity {

        #region private member

        private EscalationRefEntity m_Ref;
        private Int16 m_Type;
        /// <summary>
        /// Type and Tolerance start at 0 because the constructor assigns nothing. Neither setter
        /// checks a range, and no unit is given here.
        /// </summary>
        private Int32 m_Tolerance;

        #endregion

        #region constructor & decontructor

        public BusinessProcessEscalationEntity ()
        {
        }


        #endregion

        #region public property
        public  EscalationRefEntity Ref {
            get {
                return m_Ref;
            }
            set {
                m_Ref = value;
            }
        }
        public Int16 Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        public Int32 Tolerance
        {
            get { return m_Tolerance; }
            set { m_Tolerance = value; }
        }
        #endregion
    }
}
