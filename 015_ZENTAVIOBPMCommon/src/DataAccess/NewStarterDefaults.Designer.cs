#pragma warning disable 1591

using System.Data.Entity.Core.Objects.DataClasses;

namespace ZENTAVIO.BPM.Common.DataAccess
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="NewStarterDefaults")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class NewStarterDefaults : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new NewStarterDefaults object.
        /// </summary>
        /// <param name="rowId">Initial value of the RowId property.</param>
        /// <param name="hRAdmin">Initial value of the HRAdmin property.</param>
        /// <param name="medicalForm">Initial value of the MedicalForm property.</param>
        /// <param name="allowanceDed">Initial value of the AllowanceDed property.</param>
        /// <param name="depInsurance">Initial value of the DepInsurance property.</param>
        /// <param name="zentaVioRelocationManagerEmaillAddress">Initial value of the ZENTAVIORelocationManagerEmaillAddress property.</param>
        /// <param name="relocationCompanyEmailAddress1">Initial value of the RelocationCompanyEmailAddress1 property.</param>
        /// <param name="relocationCompanyEmailAddress2">Initial value of the RelocationCompanyEmailAddress2 property.</param>
        public static NewStarterDefaults CreateNewStarterDefaults(global::System.Int32 rowId, global::System.String hRAdmin, global::System.Int32 medicalForm, global::System.Decimal allowanceDed, global::System.Decimal depInsurance, global::System.String zentaVioRelocationManagerEmaillAddress, global::System.String relocationCompanyEmailAddress1, global::System.String relocationCompanyEmailAddress2)
        {
            NewStarterDefaults newStarterDefaults = new NewStarterDefaults();
            newStarterDefaults.RowId = rowId;
            newStarterDefaults.HRAdmin = hRAdmin;
            newStarterDefaults.MedicalForm = medicalForm;
            newStarterDefaults.AllowanceDed = allowanceDed;
            newStarterDefaults.DepInsurance = depInsurance;
            newStarterDefaults.ZENTAVIORelocationManagerEmaillAddress = zentaVioRelocationManagerEmaillAddress;
            newStarterDefaults.RelocationCompanyEmailAddress1 = relocationCompanyEmailAddress1;
            newStarterDefaults.RelocationCompanyEmailAddress2 = relocationCompanyEmailAddress2;
            return newStarterDefaults;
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
        public global::System.String HRAdmin
        {
            get
            {
                return _HRAdmin;
            }
            set
            {
                OnHRAdminChanging(value);
                ReportPropertyChanging("HRAdmin");
                _HRAdmin = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("HRAdmin");
                OnHRAdminChanged();
            }
        }
        private global::System.String _HRAdmin;
        partial void OnHRAdminChanging(global::System.String value);
        partial void OnHRAdminChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MedicalForm
        {
            get
            {
                return _MedicalForm;
            }
            set
            {
                OnMedicalFormChanging(value);
                ReportPropertyChanging("MedicalForm");
                _MedicalForm = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MedicalForm");
                OnMedicalFormChanged();
            }
        }
        private global::System.Int32 _MedicalForm;
        partial void OnMedicalFormChanging(global::System.Int32 value);
        partial void OnMedicalFormChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal AllowanceDed
        {
            get
            {
                return _AllowanceDed;
            }
            set
            {
                OnAllowanceDedChanging(value);
                ReportPropertyChanging("AllowanceDed");
                _AllowanceDed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowanceDed");
                OnAllowanceDedChanged();
            }
        }
        private global::System.Decimal _AllowanceDed;
        partial void OnAllowanceDedChanging(global::System.Decimal value);
        partial void OnAllowanceDedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal DepInsurance
        {
            get
            {
                return _DepInsurance;
            }
            set
            {
                OnDepInsuranceChanging(value);
                ReportPropertyChanging("DepInsurance");
                _DepInsurance = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DepInsurance");
                OnDepInsuranceChanged();
            }
        }
        private global::System.Decimal _DepInsurance;
        partial void OnDepInsuranceChanging(global::System.Decimal value);
        partial void OnDepInsuranceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ZENTAVIORelocationManagerEmaillAddress
        {
            get
            {
                return _ZENTAVIORelocationManagerEmaillAddress;
            }
            set
            {
                OnZENTAVIORelocationManagerEmaillAddressChanging(value);
                ReportPropertyChanging("ZENTAVIORelocationManagerEmaillAddress");
                _ZENTAVIORelocationManagerEmaillAddress = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ZENTAVIORelocationManagerEmaillAddress");
                OnZENTAVIORelocationManagerEmaillAddressChanged();
            }
        }
        private global::System.String _ZENTAVIORelocationManagerEmaillAddress;
        partial void OnZENTAVIORelocationManagerEmaillAddressChanging(global::System.String value);
        partial void OnZENTAVIORelocationManagerEmaillAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RelocationCompanyEmailAddress1
        {
            get
            {
                return _RelocationCompanyEmailAddress1;
            }
            set
            {
                OnRelocationCompanyEmailAddress1Changing(value);
                ReportPropertyChanging("RelocationCompanyEmailAddress1");
                _RelocationCompanyEmailAddress1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RelocationCompanyEmailAddress1");
                OnRelocationCompanyEmailAddress1Changed();
            }
        }
        private global::System.String _RelocationCompanyEmailAddress1;
        partial void OnRelocationCompanyEmailAddress1Changing(global::System.String value);
        partial void OnRelocationCompanyEmailAddress1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RelocationCompanyEmailAddress2
        {
            get
            {
                return _RelocationCompanyEmailAddress2;
            }
            set
            {
                OnRelocationCompanyEmailAddress2Changing(value);
                ReportPropertyChanging("RelocationCompanyEmailAddress2");
                _RelocationCompanyEmailAddress2 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RelocationCompanyEmailAddress2");
                OnRelocationCompanyEmailAddress2Changed();
            }
        }
        private global::System.String _RelocationCompanyEmailAddress2;
        partial void OnRelocationCompanyEmailAddress2Changing(global::System.String value);
        partial void OnRelocationCompanyEmailAddress2Changed();

        #endregion

    
    }

    #endregion

    
}
