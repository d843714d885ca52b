#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZENTAVIO.BPM.Common.DataAccess
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="NewStarterHireReason")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NewStarterHireReason : EntityObject
    {
        /// <summary>
        /// Create a new NewStarterHireReason object.
        /// </summary>
        /// <param name="rowId">Initial value of the RowId property.</param>
        /// <param name="hireReasonName">Initial value of the HireReasonName property.</param>
        /// <param name="pSCode">Initial value of the PSCode property.</param>
        public static NewStarterHireReason CreateNewStarterHireReason(global::System.Int32 rowId, global::System.String hireReasonName, global::System.String pSCode)
        {
            NewStarterHireReason newStarterHireReason = new NewStarterHireReason();
            newStarterHireReason.RowId = rowId;
            newStarterHireReason.HireReasonName = hireReasonName;
            newStarterHireReason.PSCode = pSCode;
            return newStarterHireReason;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
        #region Changed Partial methods
        partial void OnRowIdChanging(global::System.Int32 value);
        partial void OnRowIdChanged();
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String HireReasonName
        {
            get
            {
                return _HireReasonName;
            }
            set
            {
                OnHireReasonNameChanging(value);
                ReportPropertyChanging("HireReasonName");
                _HireReasonName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("HireReasonName");
                OnHireReasonNameChanged();
            }
        }
        private global::System.String _HireReasonName;
        partial void OnHireReasonNameChanging(global::System.String value);
        partial void OnHireReasonNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_NewStarterPosition2NewStarterHireReason", "NewStarterPosition")]
        public EntityCollection<NewStarterPosition> NewStarterPosition
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NewStarterPosition>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterHireReason", "NewStarterPosition");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NewStarterPosition>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterHireReason", "NewStarterPosition", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="NewStarterHireSector")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NewStarterHireSector : EntityObject
    {
        /// <summary>
        /// Create a new NewStarterHireSector object.
        /// </summary>
        /// <param name="rowId">Initial value of the RowId property.</param>
        /// <param name="sectorName">Initial value of the SectorName property.</param>
        /// <param name="pSCode">Initial value of the PSCode property.</param>
        public static NewStarterHireSector CreateNewStarterHireSector(global::System.Int32 rowId, global::System.String sectorName, global::System.String pSCode)
        {
            NewStarterHireSector newStarterHireSector = new NewStarterHireSector();
            newStarterHireSector.RowId = rowId;
            newStarterHireSector.SectorName = sectorName;
            newStarterHireSector.PSCode = pSCode;
            return newStarterHireSector;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
        #region Changed Partial methods
        partial void OnRowIdChanging(global::System.Int32 value);
        partial void OnRowIdChanged();
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SectorName
        {
            get
            {
                return _SectorName;
            }
            set
            {
                OnSectorNameChanging(value);
                ReportPropertyChanging("SectorName");
                _SectorName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SectorName");
                OnSectorNameChanged();
            }
        }
        private global::System.String _SectorName;
        partial void OnSectorNameChanging(global::System.String value);
        partial void OnSectorNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2HireSector", "NewStarterSelectedCandidate")]
        public EntityCollection<NewStarterSelectedCandidate> NewStarterSelectedCandidate
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HireSector", "NewStarterSelectedCandidate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HireSector", "NewStarterSelectedCandidate", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="NewStarterMaritalStatus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NewStarterMaritalStatus : EntityObject
    {
        /// <summary>
        /// Create a new NewStarterMaritalStatus object.
        /// </summary>
        /// <param name="rowId">Initial value of the RowId property.</param>
        /// <param name="statusName">Initial value of the StatusName property.</param>
        /// <param name="pSCode">Initial value of the PSCode property.</param>
        public static NewStarterMaritalStatus CreateNewStarterMaritalStatus(global::System.Int32 rowId, global::System.String statusName, global::System.String pSCode)
        {
            NewStarterMaritalStatus newStarterMaritalStatus = new NewStarterMaritalStatus();
            newStarterMaritalStatus.RowId = rowId;
            newStarterMaritalStatus.StatusName = statusName;
            newStarterMaritalStatus.PSCode = pSCode;
            return newStarterMaritalStatus;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
        #region Changed Partial methods
        partial void OnRowIdChanging(global::System.Int32 value);
        partial void OnRowIdChanged();
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String StatusName
        {
            get
            {
                return _StatusName;
            }
            set
            {
                OnStatusNameChanging(value);
                ReportPropertyChanging("StatusName");
                _StatusName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("StatusName");
                OnStatusNameChanged();
            }
        }
        private global::System.String _StatusName;
        partial void OnStatusNameChanging(global::System.String value);
        partial void OnStatusNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2MaritalStatus", "NewStarterSelectedCandidate")]
        public EntityCollection<NewStarterSelectedCandidate> NewStarterSelectedCandidate
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2MaritalStatus", "NewStarterSelectedCandidate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NewStarterSelectedCandidate>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2MaritalStatus", "NewStarterSelectedCandidate", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="NewStarterPosition")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NewStarterPosition : EntityObject
    {
        /// <summary>
        /// Create a new NewStarterPosition object.
        /// </summary>
        /// <param name="tAJobId">Initial value of the TAJobId property.</param>
        /// <param name="positionId">Initial value of the PositionId property.</param>
        /// <param name="positionTitle">Initial value of the PositionTitle property.</param>
        /// <param name="contractStartDate">Initial value of the ContractStartDate property.</param>
        /// <param name="employeeTypeId">Initial value of the EmployeeTypeId property.</param>
        /// <param name="contractType">Initial value of the ContractType property.</param>
        /// <param name="fteType">Initial value of the FteType property.</param>
        /// <param name="ftePct">Initial value of the FtePct property.</param>
        /// <param name="hireReasonId">Initial value of the HireReasonId property.</param>
        /// <param name="grade">Initial value of the Grade property.</param>
        /// <param name="costCentre">Initial value of the CostCentre property.</param>
        /// <param name="hiringManagerUserId">Initial value of the HiringManagerUserId property.</param>
        /// <param name="department">Initial value of the Department property.</param>
        /// <param name="sectionName">Initial value of the SectionName property.</param>
        /// <param name="outputFolderName">Initial value of the OutputFolderName property.</param>
        /// <param name="positionRetiredFlag">Initial value of the PositionRetiredFlag property.</param>
        /// <param name="lineManagerFlag">Initial value of the LineManagerFlag property.</param>
        public static NewStarterPosition CreateNewStarterPosition(global::System.String tAJobId, global::System.Int32 positionId, global::System.String positionTitle, global::System.DateTime contractStartDate, global::System.Int32 employeeTypeId, global::System.String contractType, global::System.String fteType, global::System.Int32 ftePct, global::System.Int32 hireReasonId, global::System.String grade, global::System.String costCentre, global::System.String hiringManagerUserId, global::System.String department, global::System.String sectionName, global::System.String outputFolderName, global::System.String positionRetiredFlag, global::System.String lineManagerFlag)
        {
            NewStarterPosition newStarterPosition = new NewStarterPosition();
            newStarterPosition.TAJobId = tAJobId;
            newStarterPosition.PositionId = positionId;
            newStarterPosition.PositionTitle = positionTitle;
            newStarterPosition.ContractStartDate = contractStartDate;
            newStarterPosition.EmployeeTypeId = employeeTypeId;
            newStarterPosition.ContractType = contractType;
            newStarterPosition.FteType = fteType;
            newStarterPosition.FtePct = ftePct;
            newStarterPosition.HireReasonId = hireReasonId;
            newStarterPosition.Grade = grade;
            newStarterPosition.CostCentre = costCentre;
            newStarterPosition.HiringManagerUserId = hiringManagerUserId;
            newStarterPosition.Department = department;
            newStarterPosition.SectionName = sectionName;
            newStarterPosition.OutputFolderName = outputFolderName;
            newStarterPosition.PositionRetiredFlag = positionRetiredFlag;
            newStarterPosition.LineManagerFlag = lineManagerFlag;
            return newStarterPosition;
        }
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
                    OnTAJobIdChanging(value);
                    ReportPropertyChanging("TAJobId");
                    _TAJobId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TAJobId");
                    OnTAJobIdChanged();
                }
            }
        }
        private global::System.String _TAJobId;
        #region Changed Partial methods
        partial void OnTAJobIdChanging(global::System.String value);
        partial void OnTAJobIdChanged();
        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PositionId
        {
            get
            {
                return _PositionId;
            }
            set
            {
                OnPositionIdChanging(value);
                ReportPropertyChanging("PositionId");
                _PositionId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PositionId");
                OnPositionIdChanged();
            }
        }
        private global::System.Int32 _PositionId;
        partial void OnPositionIdChanging(global::System.Int32 value);
        partial void OnPositionIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PositionTitle
        {
            get
            {
                return _PositionTitle;
            }
            set
            {
                OnPositionTitleChanging(value);
                ReportPropertyChanging("PositionTitle");
                _PositionTitle = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PositionTitle");
                OnPositionTitleChanged();
            }
        }
        private global::System.String _PositionTitle;
        partial void OnPositionTitleChanging(global::System.String value);
        partial void OnPositionTitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ContractStartDate
        {
            get
            {
                return _ContractStartDate;
            }
            set
            {
                OnContractStartDateChanging(value);
                ReportPropertyChanging("ContractStartDate");
                _ContractStartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContractStartDate");
                OnContractStartDateChanged();
            }
        }
        private global::System.DateTime _ContractStartDate;
        partial void OnContractStartDateChanging(global::System.DateTime value);
        partial void OnContractStartDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ContractEndDate
        {
            get
            {
                return _ContractEndDate;
            }
            set
            {
                OnContractEndDateChanging(value);
                ReportPropertyChanging("ContractEndDate");
                _ContractEndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContractEndDate");
                OnContractEndDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ContractEndDate;
        partial void OnContractEndDateChanging(Nullable<global::System.DateTime> value);
        partial void OnContractEndDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EmployeeTypeId
        {
            get
            {
                return _EmployeeTypeId;
            }
            set
            {
                OnEmployeeTypeIdChanging(value);
                ReportPropertyChanging("EmployeeTypeId");
                _EmployeeTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmployeeTypeId");
                OnEmployeeTypeIdChanged();
            }
        }
        private global::System.Int32 _EmployeeTypeId;
        partial void OnEmployeeTypeIdChanging(global::System.Int32 value);
        partial void OnEmployeeTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ContractType
        {
            get
            {
                return _ContractType;
            }
            set
            {
                OnContractTypeChanging(value);
                ReportPropertyChanging("ContractType");
                _ContractType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ContractType");
                OnContractTypeChanged();
            }
        }
        private global::System.String _ContractType;
        partial void OnContractTypeChanging(global::System.String value);
        partial void OnContractTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FteType
        {
            get
            {
                return _FteType;
            }
            set
            {
                OnFteTypeChanging(value);
                ReportPropertyChanging("FteType");
                _FteType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FteType");
                OnFteTypeChanged();
            }
        }
        private global::System.String _FteType;
        partial void OnFteTypeChanging(global::System.String value);
        partial void OnFteTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FtePct
        {
            get
            {
                return _FtePct;
            }
            set
            {
                OnFtePctChanging(value);
                ReportPropertyChanging("FtePct");
                _FtePct = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FtePct");
                OnFtePctChanged();
            }
        }
        private global::System.Int32 _FtePct;
        partial void OnFtePctChanging(global::System.Int32 value);
        partial void OnFtePctChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 HireReasonId
        {
            get
            {
                return _HireReasonId;
            }
            set
            {
                OnHireReasonIdChanging(value);
                ReportPropertyChanging("HireReasonId");
                _HireReasonId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HireReasonId");
                OnHireReasonIdChanged();
            }
        }
        private global::System.Int32 _HireReasonId;
        partial void OnHireReasonIdChanging(global::System.Int32 value);
        partial void OnHireReasonIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Grade
        {
            get
            {
                return _Grade;
            }
            set
            {
                OnGradeChanging(value);
                ReportPropertyChanging("Grade");
                _Grade = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Grade");
                OnGradeChanged();
            }
        }
        private global::System.String _Grade;
        partial void OnGradeChanging(global::System.String value);
        partial void OnGradeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReplacementForUserId
        {
            get
            {
                return _ReplacementForUserId;
            }
            set
            {
                OnReplacementForUserIdChanging(value);
                ReportPropertyChanging("ReplacementForUserId");
                _ReplacementForUserId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReplacementForUserId");
                OnReplacementForUserIdChanged();
            }
        }
        private global::System.String _ReplacementForUserId;
        partial void OnReplacementForUserIdChanging(global::System.String value);
        partial void OnReplacementForUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ArrivalDate
        {
            get
            {
                return _ArrivalDate;
            }
            set
            {
                OnArrivalDateChanging(value);
                ReportPropertyChanging("ArrivalDate");
                _ArrivalDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ArrivalDate");
                OnArrivalDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ArrivalDate;
        partial void OnArrivalDateChanging(Nullable<global::System.DateTime> value);
        partial void OnArrivalDateChanged();
    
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
                OnAdministeredByUserIdChanging(value);
                ReportPropertyChanging("AdministeredByUserId");
                _AdministeredByUserId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdministeredByUserId");
                OnAdministeredByUserIdChanged();
            }
        }
        private global::System.String _AdministeredByUserId;
        partial void OnAdministeredByUserIdChanging(global::System.String value);
        partial void OnAdministeredByUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CostCentre
        {
            get
            {
                return _CostCentre;
            }
            set
            {
                OnCostCentreChanging(value);
                ReportPropertyChanging("CostCentre");
                _CostCentre = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CostCentre");
                OnCostCentreChanged();
            }
        }
        private global::System.String _CostCentre;
        partial void OnCostCentreChanging(global::System.String value);
        partial void OnCostCentreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String HiringManagerUserId
        {
            get
            {
                return _HiringManagerUserId;
            }
            set
            {
                OnHiringManagerUserIdChanging(value);
                ReportPropertyChanging("HiringManagerUserId");
                _HiringManagerUserId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("HiringManagerUserId");
                OnHiringManagerUserIdChanged();
            }
        }
        private global::System.String _HiringManagerUserId;
        partial void OnHiringManagerUserIdChanging(global::System.String value);
        partial void OnHiringManagerUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Department
        {
            get
            {
                return _Department;
            }
            set
            {
                OnDepartmentChanging(value);
                ReportPropertyChanging("Department");
                _Department = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Department");
                OnDepartmentChanged();
            }
        }
        private global::System.String _Department;
        partial void OnDepartmentChanging(global::System.String value);
        partial void OnDepartmentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SectionName
        {
            get
            {
                return _SectionName;
            }
            set
            {
                OnSectionNameChanging(value);
                ReportPropertyChanging("SectionName");
                _SectionName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SectionName");
                OnSectionNameChanged();
            }
        }
        private global::System.String _SectionName;
        partial void OnSectionNameChanging(global::System.String value);
        partial void OnSectionNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OutputFolderName
        {
            get
            {
                return _OutputFolderName;
            }
            set
            {
                OnOutputFolderNameChanging(value);
                ReportPropertyChanging("OutputFolderName");
                _OutputFolderName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OutputFolderName");
                OnOutputFolderNameChanged();
            }
        }
        private global::System.String _OutputFolderName;
        partial void OnOutputFolderNameChanging(global::System.String value);
        partial void OnOutputFolderNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PositionRetiredFlag
        {
            get
            {
                return _PositionRetiredFlag;
            }
            set
            {
                OnPositionRetiredFlagChanging(value);
                ReportPropertyChanging("PositionRetiredFlag");
                _PositionRetiredFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PositionRetiredFlag");
                OnPositionRetiredFlagChanged();
            }
        }
        private global::System.String _PositionRetiredFlag;
        partial void OnPositionRetiredFlagChanging(global::System.String value);
        partial void OnPositionRetiredFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LineManagerFlag
        {
            get
            {
                return _LineManagerFlag;
            }
            set
            {
                OnLineManagerFlagChanging(value);
                ReportPropertyChanging("LineManagerFlag");
                _LineManagerFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LineManagerFlag");
                OnLineManagerFlagChanged();
            }
        }
        private global::System.String _LineManagerFlag;
        partial void OnLineManagerFlagChanging(global::System.String value);
        partial void OnLineManagerFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VendorName
        {
            get
            {
                return _VendorName;
            }
            set
            {
                OnVendorNameChanging(value);
                ReportPropertyChanging("VendorName");
                _VendorName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VendorName");
                OnVendorNameChanged();
            }
        }
        private global::System.String _VendorName;
        partial void OnVendorNameChanging(global::System.String value);
        partial void OnVendorNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VendorId
        {
            get
            {
                return _VendorId;
            }
            set
            {
                OnVendorIdChanging(value);
                ReportPropertyChanging("VendorId");
                _VendorId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VendorId");
                OnVendorIdChanged();
            }
        }
        private global::System.String _VendorId;
        partial void OnVendorIdChanging(global::System.String value);
        partial void OnVendorIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PurchaseOrderNumber
        {
            get
            {
                return _PurchaseOrderNumber;
            }
            set
            {
                OnPurchaseOrderNumberChanging(value);
                ReportPropertyChanging("PurchaseOrderNumber");
                _PurchaseOrderNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PurchaseOrderNumber");
                OnPurchaseOrderNumberChanged();
            }
        }
        private global::System.String _PurchaseOrderNumber;
        partial void OnPurchaseOrderNumberChanging(global::System.String value);
        partial void OnPurchaseOrderNumberChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_NewStarterPosition2NewStarterEmployeeType", "NewStarterEmployeeType")]
        public NewStarterEmployeeType NewStarterEmployeeType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterEmployeeType>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterEmployeeType", "NewStarterEmployeeType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterEmployeeType>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterEmployeeType", "NewStarterEmployeeType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterEmployeeType> NewStarterEmployeeTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterEmployeeType>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterEmployeeType", "NewStarterEmployeeType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterEmployeeType>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterEmployeeType", "NewStarterEmployeeType", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_NewStarterPosition2NewStarterHireReason", "NewStarterHireReason")]
        public NewStarterHireReason NewStarterHireReason
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterHireReason>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterHireReason", "NewStarterHireReason").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterHireReason>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterHireReason", "NewStarterHireReason").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterHireReason> NewStarterHireReasonReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterHireReason>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterHireReason", "NewStarterHireReason");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterHireReason>("ZENTAVIOModel.FK_NewStarterPosition2NewStarterHireReason", "NewStarterHireReason", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_NewStarterSelectedCandidate2NewStarterPosition", "NewStarterSelectedCandidate")]
        public NewStarterSelectedCandidate NewStarterSelectedCandidate
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterSelectedCandidate>("ZENTAVIOModel.FK_NewStarterSelectedCandidate2NewStarterPosition", "NewStarterSelectedCandidate").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterSelectedCandidate>("ZENTAVIOModel.FK_NewStarterSelectedCandidate2NewStarterPosition", "NewStarterSelectedCandidate").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterSelectedCandidate> NewStarterSelectedCandidateReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterSelectedCandidate>("ZENTAVIOModel.FK_NewStarterSelectedCandidate2NewStarterPosition", "NewStarterSelectedCandidate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterSelectedCandidate>("ZENTAVIOModel.FK_NewStarterSelectedCandidate2NewStarterPosition", "NewStarterSelectedCandidate", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_NewStarterCandidatesPositionNewStarterPosition", "NewStarterCandidates")]
        public EntityCollection<NewStarterCandidates> NewStarterCandidates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NewStarterCandidates>("ZENTAVIOModel.FK_NewStarterCandidatesPositionNewStarterPosition", "NewStarterCandidates");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NewStarterCandidates>("ZENTAVIOModel.FK_NewStarterCandidatesPositionNewStarterPosition", "NewStarterCandidates", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="NewStarterRoom")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NewStarterRoom : EntityObject
    {
        /// <summary>
        /// Create a new NewStarterRoom object.
        /// </summary>
        /// <param name="room">Initial value of the Room property.</param>
        public static NewStarterRoom CreateNewStarterRoom(global::System.String room)
        {
            NewStarterRoom newStarterRoom = new NewStarterRoom();
            newStarterRoom.Room = room;
            return newStarterRoom;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Room
        {
            get
            {
                return _Room;
            }
            set
            {
                if (_Room != value)
                {
                    OnRoomChanging(value);
                    ReportPropertyChanging("Room");
                    _Room = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Room");
                    OnRoomChanged();
                }
            }
        }
        private global::System.String _Room;
        #region Changed Partial methods
        partial void OnRoomChanging(global::System.String value);
        partial void OnRoomChanged();
        #endregion
    }

    #endregion

    
}

#pragma warning restore 1591
