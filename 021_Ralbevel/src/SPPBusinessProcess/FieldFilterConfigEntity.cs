/*
 * Data contract holding an Int16 FilterOperator code and an array of FieldFilterInfoEntity items,
 * both public fields marked DataMember so both are serialized.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace SPPBusinessProcess
{
    #region ClsFieldFilterConfigEntity

    [DataContractAttribute]
    [System.Serializable()]
    public class FieldFilterConfigEntity
    {
        [DataMemberAttribute]
        public Int16 FilterOperator;

        [DataMemberAttribute]
        public FieldFilterInfoEntity[] Filter;
    }

    #endregion
}
