/*
 * Carries one dashboard control field as three data-contract members: a short code for a standard
 * field, a metadata field name, and a short code for that field's value type.
 */
using System;
using System.Runtime.Serialization;

namespace Ralbevel.Dashboards
{
    [Serializable]
    [DataContract]
    public class DashboardControlField
    {

        #region Properties
        [DataMember]
        public short StandardField { get; set; }
        [DataMember]
        public string MetaDataField { get; set; }
        /// <summary>
        /// the value type of the field
        /// </summary>
        [DataMember]
        public short MetaDataFieldType { get; set; }

        #endregion
    }
}
