#pragma warning disable 1591

using System.Data.Entity.Core.Objects.DataClasses;

namespace ZENTAVIO.BPM.Common.DataAccess
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="NewStarterCountries")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class NewStarterCountries : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new NewStarterCountries object.
        /// </summary>
        /// <param name="rowId">Initial value of the RowId property.</param>
        /// <param name="countryName">Initial value of the CountryName property.</param>
        /// <param name="pSCode">Initial value of the PSCode property.</param>
        public static NewStarterCountries CreateNewStarterCountries(global::System.Int32 rowId, global::System.String countryName, global::System.String pSCode)
        {
            NewStarterCountries newStarterCountries = new NewStarterCountries();
            newStarterCountries.RowId = rowId;
            newStarterCountries.CountryName = countryName;
            newStarterCountries.PSCode = pSCode;
            return newStarterCountries;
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
        public global::System.String CountryName
        {
            get
            {
                return _CountryName;
            }
            set
            {
                OnCountryNameChanging(value);
                ReportPropertyChanging("CountryName");
                _CountryName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CountryName");
                OnCountryNameChanged();
            }
        }
        private global::System.String _CountryName;
        partial void OnCountryNameChanging(global::System.String value);
        partial void OnCountryNameChanged();
    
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

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2Countries3", "NewStarterSelectedCandidate")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate> NewStarterSelectedCandidate
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Countries3", "NewStarterSelectedCandidate");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Countries3", "NewStarterSelectedCandidate", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2CountryBirth", "NewStarterSelectedCandidate")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate> NewStarterSelectedCandidate1
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryBirth", "NewStarterSelectedCandidate");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryBirth", "NewStarterSelectedCandidate", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2CountryCitizenship", "NewStarterSelectedCandidate")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate> NewStarterSelectedCandidate2
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryCitizenship", "NewStarterSelectedCandidate");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryCitizenship", "NewStarterSelectedCandidate", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2HomeCountry", "NewStarterSelectedCandidate")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate> NewStarterSelectedCandidate3
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HomeCountry", "NewStarterSelectedCandidate");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HomeCountry", "NewStarterSelectedCandidate", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2OfficeCountry", "NewStarterSelectedCandidate")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate> NewStarterSelectedCandidate4
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2OfficeCountry", "NewStarterSelectedCandidate");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2OfficeCountry", "NewStarterSelectedCandidate", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
