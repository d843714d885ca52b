namespace ZENTAVIO.BPM.Common.DataAccess
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="ZENTAVIOCudb")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ZENTAVIOCudb : System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ZENTAVIOCudb object.
        /// </summary>
        /// <param name="emplID">Initial value of the EmplID property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="updatedDate">Initial value of the UpdatedDate property.</param>
        /// <param name="updated">Initial value of the Updated property.</param>
        public static ZENTAVIOCudb CreateZENTAVIOCudb(global::System.String emplID, global::System.String lastName, global::System.DateTime updatedDate, global::System.Int32 updated)
        {
            ZENTAVIOCudb zentaVioCudb = new ZENTAVIOCudb();
            zentaVioCudb.EmplID = emplID;
            zentaVioCudb.LastName = lastName;
            zentaVioCudb.UpdatedDate = updatedDate;
            zentaVioCudb.Updated = updated;
            return zentaVioCudb;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EmplID
        {
            get
            {
                return _EmplID;
            }
            set
            {
                if (_EmplID != value)
                {
                    ReportPropertyChanging("EmplID");
                    _EmplID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EmplID");
                }
            }
        }
        private global::System.String _EmplID;
        private global::System.String _UserID;
        private global::System.String _FirstName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserID");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _LastName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _PreferedFirstName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PreferedFirstName
        {
            get
            {
                return _PreferedFirstName;
            }
            set
            {
                ReportPropertyChanging("PreferedFirstName");
                _PreferedFirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PreferedFirstName");
            }
        }
        private global::System.String _DepartmentDesc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DepartmentDesc
        {
            get
            {
                return _DepartmentDesc;
            }
            set
            {
                ReportPropertyChanging("DepartmentDesc");
                _DepartmentDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DepartmentDesc");
            }
        }
        private global::System.String _JobDesc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JobDesc
        {
            get
            {
                return _JobDesc;
            }
            set
            {
                ReportPropertyChanging("JobDesc");
                _JobDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JobDesc");
            }
        }
        private global::System.String _ManagerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ManagerID
        {
            get
            {
                return _ManagerID;
            }
            set
            {
                ReportPropertyChanging("ManagerID");
                _ManagerID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ManagerID");
            }
        }
        private global::System.String _SecDepartmentDesc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SecDepartmentDesc
        {
            get
            {
                return _SecDepartmentDesc;
            }
            set
            {
                ReportPropertyChanging("SecDepartmentDesc");
                _SecDepartmentDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SecDepartmentDesc");
            }
        }
        private global::System.String _SecJobDesc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SecJobDesc
        {
            get
            {
                return _SecJobDesc;
            }
            set
            {
                ReportPropertyChanging("SecJobDesc");
                _SecJobDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SecJobDesc");
            }
        }
        private global::System.String _SecManagerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SecManagerID
        {
            get
            {
                return _SecManagerID;
            }
            set
            {
                ReportPropertyChanging("SecManagerID");
                _SecManagerID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SecManagerID");
            }
        }
        private global::System.String _EmplClass;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EmplClass
        {
            get
            {
                return _EmplClass;
            }
            set
            {
                ReportPropertyChanging("EmplClass");
                _EmplClass = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmplClass");
            }
        }
        private global::System.String _Mail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mail
        {
            get
            {
                return _Mail;
            }
            set
            {
                ReportPropertyChanging("Mail");
                _Mail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mail");
            }
        }
        private global::System.String _Phone;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
            }
        }
        private global::System.String _Mobile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                ReportPropertyChanging("Mobile");
                _Mobile = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mobile");
            }
        }
        private global::System.String _BusinessPhone;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BusinessPhone
        {
            get
            {
                return _BusinessPhone;
            }
            set
            {
                ReportPropertyChanging("BusinessPhone");
                _BusinessPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessPhone");
            }
        }
        private global::System.String _Building;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Building
        {
            get
            {
                return _Building;
            }
            set
            {
                ReportPropertyChanging("Building");
                _Building = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Building");
            }
        }
        private global::System.String _Location;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Location");
            }
        }
        private global::System.String _PhotoFile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhotoFile
        {
            get
            {
                return _PhotoFile;
            }
            set
            {
                ReportPropertyChanging("PhotoFile");
                _PhotoFile = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhotoFile");
            }
        }
        private global::System.String _PhotoLocation;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhotoLocation
        {
            get
            {
                return _PhotoLocation;
            }
            set
            {
                ReportPropertyChanging("PhotoLocation");
                _PhotoLocation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhotoLocation");
            }
        }
        private global::System.String _OrgLevel0;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrgLevel0
        {
            get
            {
                return _OrgLevel0;
            }
            set
            {
                ReportPropertyChanging("OrgLevel0");
                _OrgLevel0 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OrgLevel0");
            }
        }
        private global::System.String _OrgLevel1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrgLevel1
        {
            get
            {
                return _OrgLevel1;
            }
            set
            {
                ReportPropertyChanging("OrgLevel1");
                _OrgLevel1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OrgLevel1");
            }
        }
        private global::System.String _OrgLevel2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrgLevel2
        {
            get
            {
                return _OrgLevel2;
            }
            set
            {
                ReportPropertyChanging("OrgLevel2");
                _OrgLevel2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OrgLevel2");
            }
        }
        private global::System.String _OrgLevel3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrgLevel3
        {
            get
            {
                return _OrgLevel3;
            }
            set
            {
                ReportPropertyChanging("OrgLevel3");
                _OrgLevel3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OrgLevel3");
            }
        }
        private global::System.String _Company;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Company
        {
            get
            {
                return _Company;
            }
            set
            {
                ReportPropertyChanging("Company");
                _Company = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Company");
            }
        }
        private global::System.String _Master;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Master
        {
            get
            {
                return _Master;
            }
            set
            {
                ReportPropertyChanging("Master");
                _Master = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Master");
            }
        }
        private global::System.String _BravelorCC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BravelorCC
        {
            get
            {
                return _BravelorCC;
            }
            set
            {
                ReportPropertyChanging("BravelorCC");
                _BravelorCC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BravelorCC");
            }
        }
        private global::System.String _BravelorCCResp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BravelorCCResp
        {
            get
            {
                return _BravelorCCResp;
            }
            set
            {
                ReportPropertyChanging("BravelorCCResp");
                _BravelorCCResp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BravelorCCResp");
            }
        }
        private global::System.DateTime _UpdatedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UpdatedDate
        {
            get
            {
                return _UpdatedDate;
            }
            set
            {
                ReportPropertyChanging("UpdatedDate");
                _UpdatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedDate");
            }
        }
        private global::System.Int32 _Updated;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Updated
        {
            get
            {
                return _Updated;
            }
            set
            {
                ReportPropertyChanging("Updated");
                _Updated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Updated");
            }
        }
        private global::System.String _FullName;
    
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
        private global::System.String _FullNameCanon;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FullNameCanon
        {
            get
            {
                return _FullNameCanon;
            }
            set
            {
                ReportPropertyChanging("FullNameCanon");
                _FullNameCanon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FullNameCanon");
            }
        }
        #endregion
    
    }
}
