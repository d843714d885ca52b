using System;

namespace ZENTAVIO.BPM.Common.DataAccess
{
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="DepartureContractors")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DepartureContractors : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DepartureContractors object.
        /// </summary>
        /// <param name="employeeId">Initial value of the EmployeeId property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="departureDate">Initial value of the DepartureDate property.</param>
        /// <param name="departureStarted">Initial value of the DepartureStarted property.</param>
        public static DepartureContractors CreateDepartureContractors(global::System.String employeeId, global::System.String lastName, global::System.String firstName, global::System.DateTime departureDate, global::System.Boolean departureStarted)
        {
            DepartureContractors departureContractors = new DepartureContractors();
            departureContractors.EmployeeId = employeeId;
            departureContractors.LastName = lastName;
            departureContractors.FirstName = firstName;
            departureContractors.DepartureDate = departureDate;
            departureContractors.DepartureStarted = departureStarted;
            return departureContractors;
        }

        #endregion
        #region Primitive Properties

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EmployeeId
        {
            get
            {
                return _EmployeeId;
            }
            set
            {
                if (_EmployeeId != value)
                {
                    OnEmployeeIdChanging(value);
                    ReportPropertyChanging("EmployeeId");
                    _EmployeeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EmployeeId");
                    OnEmployeeIdChanged();
                }
            }
        }
        private global::System.String _EmployeeId = default(global::System.String);
        partial void OnEmployeeIdChanging(global::System.String value);
        partial void OnEmployeeIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                OnLastNameChanging(value);
                ReportPropertyChanging("LastName");
                _LastName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastName");
                OnLastNameChanged();
            }
        }
        private global::System.String _LastName = default(global::System.String);
        partial void OnLastNameChanging(global::System.String value);
        partial void OnLastNameChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                OnFirstNameChanging(value);
                ReportPropertyChanging("FirstName");
                _FirstName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FirstName");
                OnFirstNameChanged();
            }
        }
        private global::System.String _FirstName = default(global::System.String);
        partial void OnFirstNameChanging(global::System.String value);
        partial void OnFirstNameChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DepartureDate
        {
            get
            {
                return _DepartureDate;
            }
            set
            {
                OnDepartureDateChanging(value);
                ReportPropertyChanging("DepartureDate");
                _DepartureDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepartureDate");
                OnDepartureDateChanged();
            }
        }
        private global::System.DateTime _DepartureDate = default(global::System.DateTime);
        partial void OnDepartureDateChanging(global::System.DateTime value);
        partial void OnDepartureDateChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DepartureStarted
        {
            get
            {
                return _DepartureStarted;
            }
            set
            {
                OnDepartureStartedChanging(value);
                ReportPropertyChanging("DepartureStarted");
                _DepartureStarted = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepartureStarted");
                OnDepartureStartedChanged();
            }
        }
        private global::System.Boolean _DepartureStarted = default(global::System.Boolean);
        partial void OnDepartureStartedChanging(global::System.Boolean value);
        partial void OnDepartureStartedChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdminUserId
        {
            get
            {
                return _AdminUserId;
            }
            set
            {
                OnAdminUserIdChanging(value);
                ReportPropertyChanging("AdminUserId");
                _AdminUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdminUserId");
                OnAdminUserIdChanged();
            }
        }
        private global::System.String _AdminUserId = default(global::System.String);
        partial void OnAdminUserIdChanging(global::System.String value);
        partial void OnAdminUserIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LastChangedBy
        {
            get
            {
                return _LastChangedBy;
            }
            set
            {
                OnLastChangedByChanging(value);
                ReportPropertyChanging("LastChangedBy");
                _LastChangedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastChangedBy");
                OnLastChangedByChanged();
            }
        }
        private global::System.String _LastChangedBy = default(global::System.String);
        partial void OnLastChangedByChanging(global::System.String value);
        partial void OnLastChangedByChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastChanged
        {
            get
            {
                return _LastChanged;
            }
            set
            {
                OnLastChangedChanging(value);
                ReportPropertyChanging("LastChanged");
                _LastChanged = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastChanged");
                OnLastChangedChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastChanged = default(Nullable<global::System.DateTime>);
        partial void OnLastChangedChanging(Nullable<global::System.DateTime> value);
        partial void OnLastChangedChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DepartureRequest
        {
            get
            {
                return _DepartureRequest;
            }
            set
            {
                OnDepartureRequestChanging(value);
                ReportPropertyChanging("DepartureRequest");
                _DepartureRequest = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DepartureRequest");
                OnDepartureRequestChanged();
            }
        }
        private global::System.String _DepartureRequest = default(global::System.String);
        partial void OnDepartureRequestChanging(global::System.String value);
        partial void OnDepartureRequestChanged();

    #endregion

    }
    
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="DeparturePeopleSoft")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DeparturePeopleSoft : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DeparturePeopleSoft object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="employeeId">Initial value of the EmployeeId property.</param>
        /// <param name="departureDate">Initial value of the DepartureDate property.</param>
        /// <param name="departureStarted">Initial value of the DepartureStarted property.</param>
        public static DeparturePeopleSoft CreateDeparturePeopleSoft(global::System.Int32 id, global::System.String employeeId, global::System.DateTime departureDate, global::System.Boolean departureStarted)
        {
            DeparturePeopleSoft departurePeopleSoft = new DeparturePeopleSoft();
            departurePeopleSoft.ID = id;
            departurePeopleSoft.EmployeeId = employeeId;
            departurePeopleSoft.DepartureDate = departureDate;
            departurePeopleSoft.DepartureStarted = departureStarted;
            return departurePeopleSoft;
        }

        #endregion
        #region Primitive Properties

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID = default(global::System.Int32);
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EmployeeId
        {
            get
            {
                return _EmployeeId;
            }
            set
            {
                OnEmployeeIdChanging(value);
                ReportPropertyChanging("EmployeeId");
                _EmployeeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EmployeeId");
                OnEmployeeIdChanged();
            }
        }
        private global::System.String _EmployeeId = default(global::System.String);
        partial void OnEmployeeIdChanging(global::System.String value);
        partial void OnEmployeeIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DepartureDate
        {
            get
            {
                return _DepartureDate;
            }
            set
            {
                OnDepartureDateChanging(value);
                ReportPropertyChanging("DepartureDate");
                _DepartureDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepartureDate");
                OnDepartureDateChanged();
            }
        }
        private global::System.DateTime _DepartureDate = default(global::System.DateTime);
        partial void OnDepartureDateChanging(global::System.DateTime value);
        partial void OnDepartureDateChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean DepartureStarted
        {
            get
            {
                return _DepartureStarted;
            }
            set
            {
                OnDepartureStartedChanging(value);
                ReportPropertyChanging("DepartureStarted");
                _DepartureStarted = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepartureStarted");
                OnDepartureStartedChanged();
            }
        }
        private global::System.Boolean _DepartureStarted = default(global::System.Boolean);
        partial void OnDepartureStartedChanging(global::System.Boolean value);
        partial void OnDepartureStartedChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LastChangedBy
        {
            get
            {
                return _LastChangedBy;
            }
            set
            {
                OnLastChangedByChanging(value);
                ReportPropertyChanging("LastChangedBy");
                _LastChangedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastChangedBy");
                OnLastChangedByChanged();
            }
        }
        private global::System.String _LastChangedBy = default(global::System.String);
        partial void OnLastChangedByChanging(global::System.String value);
        partial void OnLastChangedByChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastChangedDate
        {
            get
            {
                return _LastChangedDate;
            }
            set
            {
                OnLastChangedDateChanging(value);
                ReportPropertyChanging("LastChangedDate");
                _LastChangedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastChangedDate");
                OnLastChangedDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastChangedDate = default(Nullable<global::System.DateTime>);
        partial void OnLastChangedDateChanging(Nullable<global::System.DateTime> value);
        partial void OnLastChangedDateChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DepartureRequest
        {
            get
            {
                return _DepartureRequest;
            }
            set
            {
                OnDepartureRequestChanging(value);
                ReportPropertyChanging("DepartureRequest");
                _DepartureRequest = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DepartureRequest");
                OnDepartureRequestChanged();
            }
        }
        private global::System.String _DepartureRequest = default(global::System.String);
        partial void OnDepartureRequestChanging(global::System.String value);
        partial void OnDepartureRequestChanged();

    #endregion

    }
    
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="GenItRequest")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class GenItRequest : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GenItRequest object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tAJobId">Initial value of the TAJobId property.</param>
        /// <param name="requestedFor">Initial value of the RequestedFor property.</param>
        /// <param name="submittedBy">Initial value of the SubmittedBy property.</param>
        /// <param name="submittedDate">Initial value of the SubmittedDate property.</param>
        /// <param name="approver">Initial value of the Approver property.</param>
        /// <param name="dateRequired">Initial value of the DateRequired property.</param>
        /// <param name="productService">Initial value of the ProductService property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="businessReason">Initial value of the BusinessReason property.</param>
        public static GenItRequest CreateGenItRequest(global::System.Int32 id, global::System.String tAJobId, global::System.String requestedFor, global::System.String submittedBy, global::System.DateTime submittedDate, global::System.String approver, global::System.DateTime dateRequired, global::System.String productService, global::System.String description, global::System.String businessReason)
        {
            GenItRequest genItRequest = new GenItRequest();
            genItRequest.ID = id;
            genItRequest.TAJobId = tAJobId;
            genItRequest.RequestedFor = requestedFor;
            genItRequest.SubmittedBy = submittedBy;
            genItRequest.SubmittedDate = submittedDate;
            genItRequest.Approver = approver;
            genItRequest.DateRequired = dateRequired;
            genItRequest.ProductService = productService;
            genItRequest.Description = description;
            genItRequest.BusinessReason = businessReason;
            return genItRequest;
        }

        #endregion
        #region Primitive Properties

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID = default(global::System.Int32);
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAJobId
        {
            get
            {
                return _TAJobId;
            }
            set
            {
                OnTAJobIdChanging(value);
                ReportPropertyChanging("TAJobId");
                _TAJobId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TAJobId");
                OnTAJobIdChanged();
            }
        }
        private global::System.String _TAJobId = default(global::System.String);
        partial void OnTAJobIdChanging(global::System.String value);
        partial void OnTAJobIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RequestNr
        {
            get
            {
                return _RequestNr;
            }
            set
            {
                OnRequestNrChanging(value);
                ReportPropertyChanging("RequestNr");
                _RequestNr = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestNr");
                OnRequestNrChanged();
            }
        }
        private global::System.String _RequestNr = default(global::System.String);
        partial void OnRequestNrChanging(global::System.String value);
        partial void OnRequestNrChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RequestName
        {
            get
            {
                return _RequestName;
            }
            set
            {
                OnRequestNameChanging(value);
                ReportPropertyChanging("RequestName");
                _RequestName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestName");
                OnRequestNameChanged();
            }
        }
        private global::System.String _RequestName = default(global::System.String);
        partial void OnRequestNameChanging(global::System.String value);
        partial void OnRequestNameChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RequestedFor
        {
            get
            {
                return _RequestedFor;
            }
            set
            {
                OnRequestedForChanging(value);
                ReportPropertyChanging("RequestedFor");
                _RequestedFor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RequestedFor");
                OnRequestedForChanged();
            }
        }
        private global::System.String _RequestedFor = default(global::System.String);
        partial void OnRequestedForChanging(global::System.String value);
        partial void OnRequestedForChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SubmittedBy
        {
            get
            {
                return _SubmittedBy;
            }
            set
            {
                OnSubmittedByChanging(value);
                ReportPropertyChanging("SubmittedBy");
                _SubmittedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SubmittedBy");
                OnSubmittedByChanged();
            }
        }
        private global::System.String _SubmittedBy = default(global::System.String);
        partial void OnSubmittedByChanging(global::System.String value);
        partial void OnSubmittedByChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime SubmittedDate
        {
            get
            {
                return _SubmittedDate;
            }
            set
            {
                OnSubmittedDateChanging(value);
                ReportPropertyChanging("SubmittedDate");
                _SubmittedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubmittedDate");
                OnSubmittedDateChanged();
            }
        }
        private global::System.DateTime _SubmittedDate = default(global::System.DateTime);
        partial void OnSubmittedDateChanging(global::System.DateTime value);
        partial void OnSubmittedDateChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Approver
        {
            get
            {
                return _Approver;
            }
            set
            {
                OnApproverChanging(value);
                ReportPropertyChanging("Approver");
                _Approver = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Approver");
                OnApproverChanged();
            }
        }
        private global::System.String _Approver = default(global::System.String);
        partial void OnApproverChanging(global::System.String value);
        partial void OnApproverChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DateRequired
        {
            get
            {
                return _DateRequired;
            }
            set
            {
                OnDateRequiredChanging(value);
                ReportPropertyChanging("DateRequired");
                _DateRequired = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateRequired");
                OnDateRequiredChanged();
            }
        }
        private global::System.DateTime _DateRequired = default(global::System.DateTime);
        partial void OnDateRequiredChanging(global::System.DateTime value);
        partial void OnDateRequiredChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProductService
        {
            get
            {
                return _ProductService;
            }
            set
            {
                OnProductServiceChanging(value);
                ReportPropertyChanging("ProductService");
                _ProductService = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProductService");
                OnProductServiceChanged();
            }
        }
        private global::System.String _ProductService = default(global::System.String);
        partial void OnProductServiceChanging(global::System.String value);
        partial void OnProductServiceChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description = default(global::System.String);
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String D2Link
        {
            get
            {
                return _D2Link;
            }
            set
            {
                OnD2LinkChanging(value);
                ReportPropertyChanging("D2Link");
                _D2Link = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("D2Link");
                OnD2LinkChanged();
            }
        }
        private global::System.String _D2Link = default(global::System.String);
        partial void OnD2LinkChanging(global::System.String value);
        partial void OnD2LinkChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ImsContact
        {
            get
            {
                return _ImsContact;
            }
            set
            {
                OnImsContactChanging(value);
                ReportPropertyChanging("ImsContact");
                _ImsContact = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImsContact");
                OnImsContactChanged();
            }
        }
        private global::System.String _ImsContact = default(global::System.String);
        partial void OnImsContactChanging(global::System.String value);
        partial void OnImsContactChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BusinessReason
        {
            get
            {
                return _BusinessReason;
            }
            set
            {
                OnBusinessReasonChanging(value);
                ReportPropertyChanging("BusinessReason");
                _BusinessReason = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BusinessReason");
                OnBusinessReasonChanged();
            }
        }
        private global::System.String _BusinessReason = default(global::System.String);
        partial void OnBusinessReasonChanging(global::System.String value);
        partial void OnBusinessReasonChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProjectCode
        {
            get
            {
                return _ProjectCode;
            }
            set
            {
                OnProjectCodeChanging(value);
                ReportPropertyChanging("ProjectCode");
                _ProjectCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProjectCode");
                OnProjectCodeChanged();
            }
        }
        private global::System.String _ProjectCode = default(global::System.String);
        partial void OnProjectCodeChanging(global::System.String value);
        partial void OnProjectCodeChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SmApprovalFlag
        {
            get
            {
                return _SmApprovalFlag;
            }
            set
            {
                OnSmApprovalFlagChanging(value);
                ReportPropertyChanging("SmApprovalFlag");
                _SmApprovalFlag = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SmApprovalFlag");
                OnSmApprovalFlagChanged();
            }
        }
        private global::System.String _SmApprovalFlag = default(global::System.String);
        partial void OnSmApprovalFlagChanging(global::System.String value);
        partial void OnSmApprovalFlagChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SmComments
        {
            get
            {
                return _SmComments;
            }
            set
            {
                OnSmCommentsChanging(value);
                ReportPropertyChanging("SmComments");
                _SmComments = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SmComments");
                OnSmCommentsChanged();
            }
        }
        private global::System.String _SmComments = default(global::System.String);
        partial void OnSmCommentsChanging(global::System.String value);
        partial void OnSmCommentsChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> SmDate
        {
            get
            {
                return _SmDate;
            }
            set
            {
                OnSmDateChanging(value);
                ReportPropertyChanging("SmDate");
                _SmDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SmDate");
                OnSmDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _SmDate = default(Nullable<global::System.DateTime>);
        partial void OnSmDateChanging(Nullable<global::System.DateTime> value);
        partial void OnSmDateChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SmUserId
        {
            get
            {
                return _SmUserId;
            }
            set
            {
                OnSmUserIdChanging(value);
                ReportPropertyChanging("SmUserId");
                _SmUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SmUserId");
                OnSmUserIdChanged();
            }
        }
        private global::System.String _SmUserId = default(global::System.String);
        partial void OnSmUserIdChanging(global::System.String value);
        partial void OnSmUserIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LmApprovalFlag
        {
            get
            {
                return _LmApprovalFlag;
            }
            set
            {
                OnLmApprovalFlagChanging(value);
                ReportPropertyChanging("LmApprovalFlag");
                _LmApprovalFlag = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LmApprovalFlag");
                OnLmApprovalFlagChanged();
            }
        }
        private global::System.String _LmApprovalFlag = default(global::System.String);
        partial void OnLmApprovalFlagChanging(global::System.String value);
        partial void OnLmApprovalFlagChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LmComments
        {
            get
            {
                return _LmComments;
            }
            set
            {
                OnLmCommentsChanging(value);
                ReportPropertyChanging("LmComments");
                _LmComments = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LmComments");
                OnLmCommentsChanged();
            }
        }
        private global::System.String _LmComments = default(global::System.String);
        partial void OnLmCommentsChanging(global::System.String value);
        partial void OnLmCommentsChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> LmDate
        {
            get
            {
                return _LmDate;
            }
            set
            {
                OnLmDateChanging(value);
                ReportPropertyChanging("LmDate");
                _LmDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LmDate");
                OnLmDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _LmDate = default(Nullable<global::System.DateTime>);
        partial void OnLmDateChanging(Nullable<global::System.DateTime> value);
        partial void OnLmDateChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LmUserId
        {
            get
            {
                return _LmUserId;
            }
            set
            {
                OnLmUserIdChanging(value);
                ReportPropertyChanging("LmUserId");
                _LmUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LmUserId");
                OnLmUserIdChanged();
            }
        }
        private global::System.String _LmUserId = default(global::System.String);
        partial void OnLmUserIdChanging(global::System.String value);
        partial void OnLmUserIdChanged();

    #endregion

    }

    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="ITAdditionalTasks")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ITAdditionalTasks : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ITAdditionalTasks object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="caseJobID">Initial value of the CaseJobID property.</param>
        /// <param name="parentJobId">Initial value of the ParentJobId property.</param>
        /// <param name="completed">Initial value of the Completed property.</param>
        public static ITAdditionalTasks CreateITAdditionalTasks(global::System.Int32 id, global::System.String caseJobID, global::System.String parentJobId, global::System.Boolean completed)
        {
            ITAdditionalTasks itAdditionalTasks = new ITAdditionalTasks();
            itAdditionalTasks.ID = id;
            itAdditionalTasks.CaseJobID = caseJobID;
            itAdditionalTasks.ParentJobId = parentJobId;
            itAdditionalTasks.Completed = completed;
            return itAdditionalTasks;
        }

        #endregion
        #region Primitive Properties

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID = default(global::System.Int32);
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CaseJobID
        {
            get
            {
                return _CaseJobID;
            }
            set
            {
                OnCaseJobIDChanging(value);
                ReportPropertyChanging("CaseJobID");
                _CaseJobID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CaseJobID");
                OnCaseJobIDChanged();
            }
        }
        private global::System.String _CaseJobID = default(global::System.String);
        partial void OnCaseJobIDChanging(global::System.String value);
        partial void OnCaseJobIDChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ParentJobId
        {
            get
            {
                return _ParentJobId;
            }
            set
            {
                OnParentJobIdChanging(value);
                ReportPropertyChanging("ParentJobId");
                _ParentJobId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ParentJobId");
                OnParentJobIdChanged();
            }
        }
        private global::System.String _ParentJobId = default(global::System.String);
        partial void OnParentJobIdChanging(global::System.String value);
        partial void OnParentJobIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Additional_Task_JobId
        {
            get
            {
                return _Additional_Task_JobId;
            }
            set
            {
                OnAdditional_Task_JobIdChanging(value);
                ReportPropertyChanging("Additional_Task_JobId");
                _Additional_Task_JobId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Additional_Task_JobId");
                OnAdditional_Task_JobIdChanged();
            }
        }
        private global::System.String _Additional_Task_JobId = default(global::System.String);
        partial void OnAdditional_Task_JobIdChanging(global::System.String value);
        partial void OnAdditional_Task_JobIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String State
        {
            get
            {
                return _State;
            }
            set
            {
                OnStateChanging(value);
                ReportPropertyChanging("State");
                _State = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("State");
                OnStateChanged();
            }
        }
        private global::System.String _State = default(global::System.String);
        partial void OnStateChanging(global::System.String value);
        partial void OnStateChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> SubmittedDate
        {
            get
            {
                return _SubmittedDate;
            }
            set
            {
                OnSubmittedDateChanging(value);
                ReportPropertyChanging("SubmittedDate");
                _SubmittedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubmittedDate");
                OnSubmittedDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _SubmittedDate = default(Nullable<global::System.DateTime>);
        partial void OnSubmittedDateChanging(Nullable<global::System.DateTime> value);
        partial void OnSubmittedDateChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SubmittedBy
        {
            get
            {
                return _SubmittedBy;
            }
            set
            {
                OnSubmittedByChanging(value);
                ReportPropertyChanging("SubmittedBy");
                _SubmittedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubmittedBy");
                OnSubmittedByChanged();
            }
        }
        private global::System.String _SubmittedBy = default(global::System.String);
        partial void OnSubmittedByChanging(global::System.String value);
        partial void OnSubmittedByChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SubmittedTo
        {
            get
            {
                return _SubmittedTo;
            }
            set
            {
                OnSubmittedToChanging(value);
                ReportPropertyChanging("SubmittedTo");
                _SubmittedTo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubmittedTo");
                OnSubmittedToChanged();
            }
        }
        private global::System.String _SubmittedTo = default(global::System.String);
        partial void OnSubmittedToChanging(global::System.String value);
        partial void OnSubmittedToChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TaskDescription
        {
            get
            {
                return _TaskDescription;
            }
            set
            {
                OnTaskDescriptionChanging(value);
                ReportPropertyChanging("TaskDescription");
                _TaskDescription = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TaskDescription");
                OnTaskDescriptionChanged();
            }
        }
        private global::System.String _TaskDescription = default(global::System.String);
        partial void OnTaskDescriptionChanging(global::System.String value);
        partial void OnTaskDescriptionChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Completed
        {
            get
            {
                return _Completed;
            }
            set
            {
                OnCompletedChanging(value);
                ReportPropertyChanging("Completed");
                _Completed = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Completed");
                OnCompletedChanged();
            }
        }
        private global::System.Boolean _Completed = default(global::System.Boolean);
        partial void OnCompletedChanging(global::System.Boolean value);
        partial void OnCompletedChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CompletedDate
        {
            get
            {
                return _CompletedDate;
            }
            set
            {
                OnCompletedDateChanging(value);
                ReportPropertyChanging("CompletedDate");
                _CompletedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CompletedDate");
                OnCompletedDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _CompletedDate = default(Nullable<global::System.DateTime>);
        partial void OnCompletedDateChanging(Nullable<global::System.DateTime> value);
        partial void OnCompletedDateChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CompletedBy
        {
            get
            {
                return _CompletedBy;
            }
            set
            {
                OnCompletedByChanging(value);
                ReportPropertyChanging("CompletedBy");
                _CompletedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompletedBy");
                OnCompletedByChanged();
            }
        }
        private global::System.String _CompletedBy = default(global::System.String);
        partial void OnCompletedByChanging(global::System.String value);
        partial void OnCompletedByChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                OnCommentChanging(value);
                ReportPropertyChanging("Comment");
                _Comment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Comment");
                OnCommentChanged();
            }
        }
        private global::System.String _Comment = default(global::System.String);
        partial void OnCommentChanging(global::System.String value);
        partial void OnCommentChanged();

    #endregion

    }
    
}
