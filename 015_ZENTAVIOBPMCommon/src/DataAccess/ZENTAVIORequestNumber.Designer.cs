namespace ZENTAVIO.BPM.Common.DataAccess
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="ZENTAVIORequestNumber")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ZENTAVIORequestNumber : System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ZENTAVIORequestNumber object.
        /// </summary>
        /// <param name="requestType">Initial value of the RequestType property.</param>
        /// <param name="requestNumber">Initial value of the RequestNumber property.</param>
        public static ZENTAVIORequestNumber CreateZENTAVIORequestNumber(global::System.String requestType, global::System.Int32 requestNumber)
        {
            ZENTAVIORequestNumber zentaVioRequestNumber = new ZENTAVIORequestNumber();
            zentaVioRequestNumber.RequestType = requestType;
            zentaVioRequestNumber.RequestNumber = requestNumber;
            return zentaVioRequestNumber;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RequestType
        {
            get
            {
                return _RequestType;
            }
            set
            {
                if (_RequestType != value)
                {
                    ReportPropertyChanging("RequestType");
                    _RequestType = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("RequestType");
                }
            }
        }
        private global::System.String _RequestType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RequestNumber
        {
            get
            {
                return _RequestNumber;
            }
            set
            {
                ReportPropertyChanging("RequestNumber");
                _RequestNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestNumber");
            }
        }
        private global::System.Int32 _RequestNumber;
        #endregion
    
    }
}
