#pragma warning disable 1591

using System.Data.Entity.Core.Objects.DataClasses;

namespace ZENTAVIO.BPM.Common.DataAccess
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="NewStarterEmployeeType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class NewStarterEmployeeType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new NewStarterEmployeeType object.
        /// </summary>
        /// <param name="rowId">Initial value of the RowId property.</param>
        /// <param name="employeeTypeName">Initial value of the EmployeeTypeName property.</param>
        /// <param name="pSCode">Initial value of the PSCode property.</param>
        /// <param name="pSEmployeeClass1Code">Initial value of the PSEmployeeClass1Code property.</param>
        /// <param name="pSEmployeeClass2Code">Initial value of the PSEmployeeClass2Code property.</param>
        public static NewStarterEmployeeType CreateNewStarterEmployeeType(global::System.Int32 rowId, global::System.String employeeTypeName, global::System.String pSCode, global::System.Int32 pSEmployeeClass1Code, global::System.String pSEmployeeClass2Code)
        {
            NewStarterEmployeeType newStarterEmployeeType = new NewStarterEmployeeType();
            newStarterEmployeeType.RowId = rowId;
            newStarterEmployeeType.EmployeeTypeName = employeeTypeName;
            newStarterEmployeeType.PSCode = pSCode;
            newStarterEmployeeType.PSEmployeeClass1Code = pSEmployeeClass1Code;
            newStarterEmployeeType.PSEmployeeClass2Code = pSEmployeeClass2Code;
            return newStarterEmployeeType;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RowId
        {
            get
            {
                return _RowId;
            }
            set
            {
                if (_RowId != value)
                {
                    OnRowIdChanging(value);
                    ReportPropertyChanging("RowId");
                    _RowId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RowId");
                    OnRowIdChanged();
                }
            }
        }
        private global::System.Int32 _RowId;
        partial void OnRowIdChanging(global::System.Int32 value);
        partial void OnRowIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EmployeeTypeName
        {
            get
            {
                return _EmployeeTypeName;
            }
            set
            {
                OnEmployeeTypeNameChanging(value);
                ReportPropertyChanging("EmployeeTypeName");
                _EmployeeTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EmployeeTypeName");
                OnEmployeeTypeNameChanged();
            }
        }
        private global::System.String _EmployeeTypeName;
        partial void OnEmployeeTypeNameChanging(global::System.String value);
        partial void OnEmployeeTypeNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PSCode
        {
            get
            {
                return _PSCode;
            }
            set
            {
                OnPSCodeChanging(value);
                ReportPropertyChanging("PSCode");
                _PSCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PSCode");
                OnPSCodeChanged();
            }
        }
        private global::System.String _PSCode;
        partial void OnPSCodeChanging(global::System.String value);
        partial void OnPSCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PSEmployeeClass1Code
        {
            get
            {
                return _PSEmployeeClass1Code;
            }
            set
            {
                OnPSEmployeeClass1CodeChanging(value);
                ReportPropertyChanging("PSEmployeeClass1Code");
                _PSEmployeeClass1Code = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PSEmployeeClass1Code");
                OnPSEmployeeClass1CodeChanged();
            }
        }
        private global::System.Int32 _PSEmployeeClass1Code;
        partial void OnPSEmployeeClass1CodeChanging(global::System.Int32 value);
        partial void OnPSEmployeeClass1CodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PSEmployeeClass2Code
        {
            get
            {
                return _PSEmployeeClass2Code;
            }
            set
            {
                OnPSEmployeeClass2CodeChanging(value);
                ReportPropertyChanging("PSEmployeeClass2Code");
                _PSEmployeeClass2Code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PSEmployeeClass2Code");
                OnPSEmployeeClass2CodeChanged();
            }
        }
        private global::System.String _PSEmployeeClass2Code;
        partial void OnPSEmployeeClass2CodeChanging(global::System.String value);
        partial void OnPSEmployeeClass2CodeChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_NewStarterPosition2NewStarterEmployeeType", "NewStarterPosition")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterPosition> NewStarterPosition
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterPosition>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterEmployeeType", "NewStarterPosition");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterPosition>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterEmployeeType", "NewStarterPosition", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
