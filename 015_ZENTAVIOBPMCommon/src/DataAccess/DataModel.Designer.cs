using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZENTAVIO.BPM.Common.DataAccess
{
    [Serializable]
    [EdmEntityType(NamespaceName="ZENTAVIOModel", Name="NewStarterTitle")]
    [DataContract(IsReference=true)]
    public class NewStarterTitle : EntityObject
    {
        public static NewStarterTitle CreateNewStarterTitle(int rowId, string titleName, string pSCode)
        {
            NewStarterTitle newStarterTitle = new NewStarterTitle();
            newStarterTitle.RowId = rowId;
            newStarterTitle.TitleName = titleName;
            newStarterTitle.PSCode = pSCode;
            return newStarterTitle;
        }

        private int _RowId;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int RowId
        {
            get
            {
                return _RowId;
            }
            set
            {
                if (_RowId != value)
                {
                    ReportPropertyChanging("RowId");
                    _RowId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RowId");
                }
            }
        }

        private string _TitleName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string TitleName
        {
            get
            {
                return _TitleName;
            }
            set
            {
                ReportPropertyChanging("TitleName");
                _TitleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TitleName");
            }
        }

        private string _PSCode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string PSCode
        {
            get
            {
                return _PSCode;
            }
            set
            {
                ReportPropertyChanging("PSCode");
                _PSCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PSCode");
            }
        }

        private string _EnglishTitleName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EnglishTitleName
        {
            get
            {
                return _EnglishTitleName;
            }
            set
            {
                ReportPropertyChanging("EnglishTitleName");
                _EnglishTitleName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EnglishTitleName");
            }
        }

        #region Navigation Properties

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2Title", "NewStarterSelectedCandidate")]
        public EntityCollection<NewStarterSelectedCandidate> NewStarterSelectedCandidate
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Title", "NewStarterSelectedCandidate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Title", "NewStarterSelectedCandidate", value);
                }
            }
        }

        #endregion

    }

    [Serializable]
    [EdmEntityType(NamespaceName="ZENTAVIOModel", Name="ParkingPermission")]
    [DataContract(IsReference=true)]
    public class ParkingPermission : EntityObject
    {
        public static ParkingPermission CreateParkingPermission(string tAJobId, string submittedBy, global::System.DateTime submittedDate, string submittedByEmplId, int requestType, string ownerFirstName, string ownerLastName, string ownerEmplID, string make, string model, string colour, string licensePlate, int guardViewID)
        {
            ParkingPermission parkingPermission = new ParkingPermission();
            parkingPermission.TAJobId = tAJobId;
            parkingPermission.SubmittedBy = submittedBy;
            parkingPermission.SubmittedDate = submittedDate;
            parkingPermission.SubmittedByEmplId = submittedByEmplId;
            parkingPermission.RequestType = requestType;
            parkingPermission.OwnerFirstName = ownerFirstName;
            parkingPermission.OwnerLastName = ownerLastName;
            parkingPermission.OwnerEmplID = ownerEmplID;
            parkingPermission.Make = make;
            parkingPermission.Model = model;
            parkingPermission.Colour = colour;
            parkingPermission.LicensePlate = licensePlate;
            parkingPermission.GuardViewID = guardViewID;
            return parkingPermission;
        }

        private string _TAJobId;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TAJobId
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

        private string _RequestNr;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string RequestNr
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

        private string _RequestName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string RequestName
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

        private string _SubmittedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string SubmittedBy
        {
            get
            {
                return _SubmittedBy;
            }
            set
            {
                ReportPropertyChanging("SubmittedBy");
                _SubmittedBy = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SubmittedBy");
            }
        }

        private global::System.DateTime _SubmittedDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime SubmittedDate
        {
            get
            {
                return _SubmittedDate;
            }
            set
            {
                ReportPropertyChanging("SubmittedDate");
                _SubmittedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubmittedDate");
            }
        }

        private string _SubmittedByEmplId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string SubmittedByEmplId
        {
            get
            {
                return _SubmittedByEmplId;
            }
            set
            {
                ReportPropertyChanging("SubmittedByEmplId");
                _SubmittedByEmplId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SubmittedByEmplId");
            }
        }

        private int _RequestType;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int RequestType
        {
            get
            {
                return _RequestType;
            }
            set
            {
                ReportPropertyChanging("RequestType");
                _RequestType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestType");
            }
        }

        private string _OwnerFirstName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string OwnerFirstName
        {
            get
            {
                return _OwnerFirstName;
            }
            set
            {
                ReportPropertyChanging("OwnerFirstName");
                _OwnerFirstName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OwnerFirstName");
            }
        }

        private string _OwnerLastName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string OwnerLastName
        {
            get
            {
                return _OwnerLastName;
            }
            set
            {
                ReportPropertyChanging("OwnerLastName");
                _OwnerLastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OwnerLastName");
            }
        }

        private string _OwnerEmplID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string OwnerEmplID
        {
            get
            {
                return _OwnerEmplID;
            }
            set
            {
                ReportPropertyChanging("OwnerEmplID");
                _OwnerEmplID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OwnerEmplID");
            }
        }

        private string _Make;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Make
        {
            get
            {
                return _Make;
            }
            set
            {
                ReportPropertyChanging("Make");
                _Make = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Make");
            }
        }

        private string _Model;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Model
        {
            get
            {
                return _Model;
            }
            set
            {
                ReportPropertyChanging("Model");
                _Model = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Model");
            }
        }

        private string _Colour;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Colour
        {
            get
            {
                return _Colour;
            }
            set
            {
                ReportPropertyChanging("Colour");
                _Colour = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Colour");
            }
        }

        private string _LicensePlate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string LicensePlate
        {
            get
            {
                return _LicensePlate;
            }
            set
            {
                ReportPropertyChanging("LicensePlate");
                _LicensePlate = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LicensePlate");
            }
        }

        private Nullable<global::System.DateTime> _StartDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
            }
        }

        private Nullable<global::System.DateTime> _EndDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                ReportPropertyChanging("EndDate");
                _EndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndDate");
            }
        }

        private Nullable<int> _AbsenseType;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> AbsenseType
        {
            get
            {
                return _AbsenseType;
            }
            set
            {
                ReportPropertyChanging("AbsenseType");
                _AbsenseType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AbsenseType");
            }
        }

        private string _BusinessReason;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessReason
        {
            get
            {
                return _BusinessReason;
            }
            set
            {
                ReportPropertyChanging("BusinessReason");
                _BusinessReason = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessReason");
            }
        }

        private string _DoneBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DoneBy
        {
            get
            {
                return _DoneBy;
            }
            set
            {
                ReportPropertyChanging("DoneBy");
                _DoneBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DoneBy");
            }
        }

        private Nullable<global::System.DateTime> _DoneDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DoneDate
        {
            get
            {
                return _DoneDate;
            }
            set
            {
                ReportPropertyChanging("DoneDate");
                _DoneDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoneDate");
            }
        }

        private int _GuardViewID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int GuardViewID
        {
            get
            {
                return _GuardViewID;
            }
            set
            {
                ReportPropertyChanging("GuardViewID");
                _GuardViewID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GuardViewID");
            }
        }

        #region Navigation Properties

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZENTAVIOModel", "FK_ParkingPermission_ParkingPermissionType", "ParkingPermissionType")]
        public ParkingPermissionType ParkingPermissionType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParkingPermissionType>("ZENTAVIOModel.FK_ParkingPermission_ParkingPermissionType", "ParkingPermissionType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParkingPermissionType>("ZENTAVIOModel.FK_ParkingPermission_ParkingPermissionType", "ParkingPermissionType").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<ParkingPermissionType> ParkingPermissionTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ParkingPermissionType>("ZENTAVIOModel.FK_ParkingPermission_ParkingPermissionType", "ParkingPermissionType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ParkingPermissionType>("ZENTAVIOModel.FK_ParkingPermission_ParkingPermissionType", "ParkingPermissionType", value);
                }
            }
        }

        #endregion
    }

    [Serializable]
    [EdmEntityType(NamespaceName="ZENTAVIOModel", Name="ParkingPermissionType")]
    [DataContract(IsReference=true)]
    public class ParkingPermissionType : EntityObject
    {
        public static ParkingPermissionType CreateParkingPermissionType(int id, string descr, string descrShort, string descrLong, string emailMessage, int sort, bool disabled)
        {
            ParkingPermissionType parkingPermissionType = new ParkingPermissionType();
            parkingPermissionType.ID = id;
            parkingPermissionType.Descr = descr;
            parkingPermissionType.DescrShort = descrShort;
            parkingPermissionType.DescrLong = descrLong;
            parkingPermissionType.EmailMessage = emailMessage;
            parkingPermissionType.Sort = sort;
            parkingPermissionType.Disabled = disabled;
            return parkingPermissionType;
        }

        private int _ID;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private string _Descr;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Descr
        {
            get
            {
                return _Descr;
            }
            set
            {
                ReportPropertyChanging("Descr");
                _Descr = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Descr");
            }
        }

        private string _DescrShort;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string DescrShort
        {
            get
            {
                return _DescrShort;
            }
            set
            {
                ReportPropertyChanging("DescrShort");
                _DescrShort = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DescrShort");
            }
        }

        private string _DescrLong;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string DescrLong
        {
            get
            {
                return _DescrLong;
            }
            set
            {
                ReportPropertyChanging("DescrLong");
                _DescrLong = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DescrLong");
            }
        }

        private string _EmailMessage;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string EmailMessage
        {
            get
            {
                return _EmailMessage;
            }
            set
            {
                ReportPropertyChanging("EmailMessage");
                _EmailMessage = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EmailMessage");
            }
        }

        private int _Sort;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                ReportPropertyChanging("Sort");
                _Sort = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sort");
            }
        }

        private bool _Disabled;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool Disabled
        {
            get
            {
                return _Disabled;
            }
            set
            {
                ReportPropertyChanging("Disabled");
                _Disabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Disabled");
            }
        }

        #region Navigation Properties

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ZENTAVIOModel", "FK_ParkingPermission_ParkingPermissionType", "ParkingPermission")]
        public EntityCollection<ParkingPermission> ParkingPermission
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParkingPermission>("ZENTAVIOModel.FK_ParkingPermission_ParkingPermissionType", "ParkingPermission");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParkingPermission>("ZENTAVIOModel.FK_ParkingPermission_ParkingPermissionType", "ParkingPermission", value);
                }
            }
        }

        #endregion
    }
}
