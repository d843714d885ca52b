/*
 * Serializable escalation reference, given an XML namespace for XmlSerializer, holding an id, a
 * delay in seconds, the exception map to run and alert task details. The copy constructor copies
 * the id and seconds and builds new ExceptionMap and AlertTaskDetails objects through their own
 * copy constructors. Each of those stays null when the source's is null. ToString falls back to
 * the default type name.
 */
using System;
using System.Xml.Serialization;

namespace SPPBusinessProcess
{
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class EscalationRefEntity
    {
        private Int16 m_ID;
        /// <summary>
        /// Stored as Int32, so the largest delay is 2147483647 seconds, a little over 68 years.
        /// </summary>
        private Int32 m_TimeInSeconds;
        private BusinessProcessRefEntity m_ExceptionMap;
        private AlertTaskDetails m_AlertTaskDetails;


        #region public Methods

        public EscalationRefEntity() { }

        /// <summary>
        /// Constructor for deep copy
        /// </summary>
        public EscalationRefEntity(EscalationRefEntity EscalationRef)
        {
            // The source must not be null, since its values are read at once.
            ID = EscalationRef.ID;
            TimeInSeconds = EscalationRef.TimeInSeconds;

            if (EscalationRef.ExceptionMap != null)
            {
                ExceptionMap = new BusinessProcessRefEntity(EscalationRef.ExceptionMap);
            }
            if (EscalationRef.AlertTaskDetails != null)
            {
                this.AlertTaskDetails = new AlertTaskDetails(EscalationRef.AlertTaskDetails);
            }
        }

        #endregion public Methods

        public override string ToString()
        {
            return base.ToString();
        }

        public Int16 ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// return BusinessProcessRefEntity object.
        /// </summary>
        public BusinessProcessRefEntity ExceptionMap
        {
            get { return m_ExceptionMap; }
            set { m_ExceptionMap = value; }
        }

        public Int32 TimeInSeconds
        {
            get { return m_TimeInSeconds; }
            set { m_TimeInSeconds = value; }
        }

        public AlertTaskDetails AlertTaskDetails
        {
            get { return m_AlertTaskDetails; }
            set { m_AlertTaskDetails = value; }
        }
    }
}
