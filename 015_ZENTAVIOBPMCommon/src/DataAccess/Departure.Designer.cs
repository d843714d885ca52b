namespace ZENTAVIO.BPM.Common.DataAccess
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="Departure")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Departure : System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Departure object.
        /// </summary>
        /// <param name="tAJobId">Initial value of the TAJobId property.</param>
        /// <param name="employeeId">Initial value of the EmployeeId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="personTypeFlag">Initial value of the PersonTypeFlag property.</param>
        /// <param name="departureDate">Initial value of the DepartureDate property.</param>
        /// <param name="relocationFlag">Initial value of the RelocationFlag property.</param>
        public static Departure CreateDeparture(global::System.String tAJobId, global::System.String employeeId, global::System.String userId, global::System.String personTypeFlag, global::System.DateTime departureDate, global::System.String relocationFlag)
        {
            Departure departure = new Departure();
            departure.TAJobId = tAJobId;
            departure.EmployeeId = employeeId;
            departure.UserId = userId;
            departure.PersonTypeFlag = personTypeFlag;
            departure.DepartureDate = departureDate;
            departure.RelocationFlag = relocationFlag;
            return departure;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TAJobId
        {
            get
            {
                return _TAJobId;
            }
            set
            {
                if (_TAJobId != value)
                {
                    ReportPropertyChanging("TAJobId");
                    _TAJobId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TAJobId");
                }
            }
        }
        private global::System.String _TAJobId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EmployeeId
        {
            get
            {
                return _EmployeeId;
            }
            set
            {
                ReportPropertyChanging("EmployeeId");
                _EmployeeId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EmployeeId");
            }
        }
        private global::System.String _EmployeeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserId");
            }
        }
        private global::System.String _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PersonTypeFlag
        {
            get
            {
                return _PersonTypeFlag;
            }
            set
            {
                ReportPropertyChanging("PersonTypeFlag");
                _PersonTypeFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PersonTypeFlag");
            }
        }
        private global::System.String _PersonTypeFlag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DepartureDate
        {
            get
            {
                return _DepartureDate;
            }
            set
            {
                ReportPropertyChanging("DepartureDate");
                _DepartureDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepartureDate");
            }
        }
        private global::System.DateTime _DepartureDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DepartureTypeFlag
        {
            get
            {
                return _DepartureTypeFlag;
            }
            set
            {
                ReportPropertyChanging("DepartureTypeFlag");
                _DepartureTypeFlag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DepartureTypeFlag");
            }
        }
        private global::System.String _DepartureTypeFlag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdministeredByUserId
        {
            get
            {
                return _AdministeredByUserId;
            }
            set
            {
                ReportPropertyChanging("AdministeredByUserId");
                _AdministeredByUserId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdministeredByUserId");
            }
        }
        private global::System.String _AdministeredByUserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RelocationFlag
        {
            get
            {
                return _RelocationFlag;
            }
            set
            {
                ReportPropertyChanging("RelocationFlag");
                _RelocationFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RelocationFlag");
            }
        }
        private global::System.String _RelocationFlag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AccountRemovalDate
        {
            get
            {
                return _AccountRemovalDate;
            }
            set
            {
                ReportPropertyChanging("AccountRemovalDate");
                _AccountRemovalDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountRemovalDate");
            }
        }
        private Nullable<global::System.DateTime> _AccountRemovalDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountRemovalBusinessReason
        {
            get
            {
                return _AccountRemovalBusinessReason;
            }
            set
            {
                ReportPropertyChanging("AccountRemovalBusinessReason");
                _AccountRemovalBusinessReason = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountRemovalBusinessReason");
            }
        }
        private global::System.String _AccountRemovalBusinessReason;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContractExtensionBusinessReason
        {
            get
            {
                return _ContractExtensionBusinessReason;
            }
            set
            {
                ReportPropertyChanging("ContractExtensionBusinessReason");
                _ContractExtensionBusinessReason = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContractExtensionBusinessReason");
            }
        }
        private global::System.String _ContractExtensionBusinessReason;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NewDepartureDate
        {
            get
            {
                return _NewDepartureDate;
            }
            set
            {
                ReportPropertyChanging("NewDepartureDate");
                _NewDepartureDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NewDepartureDate");
            }
        }
        private Nullable<global::System.DateTime> _NewDepartureDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ServiceAccountFlag
        {
            get
            {
                return _ServiceAccountFlag;
            }
            set
            {
                ReportPropertyChanging("ServiceAccountFlag");
                _ServiceAccountFlag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceAccountFlag");
            }
        }
        private global::System.String _ServiceAccountFlag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContractExtensionFlag
        {
            get
            {
                return _ContractExtensionFlag;
            }
            set
            {
                ReportPropertyChanging("ContractExtensionFlag");
                _ContractExtensionFlag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContractExtensionFlag");
            }
        }
        private global::System.String _ContractExtensionFlag;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FullName
        {
            get
            {
                return _FullName;
            }
            set
            {
                ReportPropertyChanging("FullName");
                _FullName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FullName");
            }
        }
        private global::System.String _FullName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AccountRemovalDateApproved
        {
            get
            {
                return _AccountRemovalDateApproved;
            }
            set
            {
                ReportPropertyChanging("AccountRemovalDateApproved");
                _AccountRemovalDateApproved = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountRemovalDateApproved");
            }
        }
        private Nullable<global::System.DateTime> _AccountRemovalDateApproved;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RequestNr
        {
            get
            {
                return _RequestNr;
            }
            set
            {
                ReportPropertyChanging("RequestNr");
                _RequestNr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestNr");
            }
        }
        private global::System.String _RequestNr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RequestName
        {
            get
            {
                return _RequestName;
            }
            set
            {
                ReportPropertyChanging("RequestName");
                _RequestName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestName");
            }
        }
        private global::System.String _RequestName;
        #endregion
    
    }
}
