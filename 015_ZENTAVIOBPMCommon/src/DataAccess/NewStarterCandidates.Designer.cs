#pragma warning disable 1591

using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace ZENTAVIO.BPM.Common.DataAccess
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="NewStarterCandidates")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class NewStarterCandidates : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new NewStarterCandidates object.
        /// </summary>
        /// <param name="rowId">Initial value of the RowId property.</param>
        /// <param name="tAJobId">Initial value of the TAJobId property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="verbalOfferAcceptedFlag">Initial value of the VerbalOfferAcceptedFlag property.</param>
        /// <param name="physicalAccessFlag">Initial value of the PhysicalAccessFlag property.</param>
        public static NewStarterCandidates CreateNewStarterCandidates(global::System.Int32 rowId, global::System.String tAJobId, global::System.String lastName, global::System.String firstName, global::System.String verbalOfferAcceptedFlag, global::System.String physicalAccessFlag)
        {
            NewStarterCandidates newStarterCandidates = new NewStarterCandidates();
            newStarterCandidates.RowId = rowId;
            newStarterCandidates.TAJobId = tAJobId;
            newStarterCandidates.LastName = lastName;
            newStarterCandidates.FirstName = firstName;
            newStarterCandidates.VerbalOfferAcceptedFlag = verbalOfferAcceptedFlag;
            newStarterCandidates.PhysicalAccessFlag = physicalAccessFlag;
            return newStarterCandidates;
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
                _TAJobId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TAJobId");
                OnTAJobIdChanged();
            }
        }
        private global::System.String _TAJobId;
        partial void OnTAJobIdChanging(global::System.String value);
        partial void OnTAJobIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> InterviewDate
        {
            get
            {
                return _InterviewDate;
            }
            set
            {
                OnInterviewDateChanging(value);
                ReportPropertyChanging("InterviewDate");
                _InterviewDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InterviewDate");
                OnInterviewDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _InterviewDate;
        partial void OnInterviewDateChanging(Nullable<global::System.DateTime> value);
        partial void OnInterviewDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                _LastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastName");
                OnLastNameChanged();
            }
        }
        private global::System.String _LastName;
        partial void OnLastNameChanging(global::System.String value);
        partial void OnLastNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                _FirstName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FirstName");
                OnFirstNameChanged();
            }
        }
        private global::System.String _FirstName;
        partial void OnFirstNameChanging(global::System.String value);
        partial void OnFirstNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ZentavioContactUserId
        {
            get
            {
                return _ZentavioContactUserId;
            }
            set
            {
                OnZentavioContactUserIdChanging(value);
                ReportPropertyChanging("ZentavioContactUserId");
                _ZentavioContactUserId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ZentavioContactUserId");
                OnZentavioContactUserIdChanged();
            }
        }
        private global::System.String _ZentavioContactUserId;
        partial void OnZentavioContactUserIdChanging(global::System.String value);
        partial void OnZentavioContactUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VerbalOfferAcceptedFlag
        {
            get
            {
                return _VerbalOfferAcceptedFlag;
            }
            set
            {
                OnVerbalOfferAcceptedFlagChanging(value);
                ReportPropertyChanging("VerbalOfferAcceptedFlag");
                _VerbalOfferAcceptedFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VerbalOfferAcceptedFlag");
                OnVerbalOfferAcceptedFlagChanged();
            }
        }
        private global::System.String _VerbalOfferAcceptedFlag;
        partial void OnVerbalOfferAcceptedFlagChanging(global::System.String value);
        partial void OnVerbalOfferAcceptedFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PhysicalAccessFlag
        {
            get
            {
                return _PhysicalAccessFlag;
            }
            set
            {
                OnPhysicalAccessFlagChanging(value);
                ReportPropertyChanging("PhysicalAccessFlag");
                _PhysicalAccessFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PhysicalAccessFlag");
                OnPhysicalAccessFlagChanged();
            }
        }
        private global::System.String _PhysicalAccessFlag;
        partial void OnPhysicalAccessFlagChanging(global::System.String value);
        partial void OnPhysicalAccessFlagChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_NewStarterCandidatesPositionNewStarterPosition", "NewStarterPosition")]
        public global::ZENTAVIO.BPM.Common.DataAccess.NewStarterPosition NewStarterPosition
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterPosition>("ZENTAVIOModel.FK_NewStarterCandidatesPositionNewStarterPosition", "NewStarterPosition").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterPosition>("ZENTAVIOModel.FK_NewStarterCandidatesPositionNewStarterPosition", "NewStarterPosition").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterPosition> NewStarterPositionReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterPosition>("ZENTAVIOModel.FK_NewStarterCandidatesPositionNewStarterPosition", "NewStarterPosition");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ZENTAVIO.BPM.Common.DataAccess.NewStarterPosition>("ZENTAVIOModel.FK_NewStarterCandidatesPositionNewStarterPosition", "NewStarterPosition", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
