namespace ZENTAVIO.BPM.Common.DataAccess
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TXPModel", Name="ZentavioSoftwareApprovers")]
    public partial class ZentavioSoftwareApprovers : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ZentavioSoftwareApprovers object.
        /// </summary>
        /// <param name="txp_id">Initial value of the txp_id property.</param>
        /// <param name="approverUserId">Initial value of the ApproverUserId property.</param>
        public static ZentavioSoftwareApprovers CreateZentavioSoftwareApprovers(global::System.Int32 txp_id, global::System.String approverUserId)
        {
            ZentavioSoftwareApprovers zentavioSoftwareApprovers = new ZentavioSoftwareApprovers();
            zentavioSoftwareApprovers.txp_id = txp_id;
            zentavioSoftwareApprovers.ApproverUserId = approverUserId;
            return zentavioSoftwareApprovers;
        }

        #endregion

        #region Primitive Properties
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 txp_id
        {
            get
            {
                return _txp_id;
            }
            set
            {
                if (_txp_id != value)
                {
                    Ontxp_idChanging(value);
                    ReportPropertyChanging("txp_id");
                    _txp_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("txp_id");
                    Ontxp_idChanged();
                }
            }
        }
        private global::System.Int32 _txp_id;
        partial void Ontxp_idChanging(global::System.Int32 value);
        partial void Ontxp_idChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                OnItemNameChanging(value);
                ReportPropertyChanging("ItemName");
                _ItemName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ItemName");
                OnItemNameChanged();
            }
        }
        private global::System.String _ItemName;
        partial void OnItemNameChanging(global::System.String value);
        partial void OnItemNameChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApproverUserId
        {
            get
            {
                return _ApproverUserId;
            }
            set
            {
                if (_ApproverUserId != value)
                {
                    OnApproverUserIdChanging(value);
                    ReportPropertyChanging("ApproverUserId");
                    _ApproverUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ApproverUserId");
                    OnApproverUserIdChanged();
                }
            }
        }
        private global::System.String _ApproverUserId;
        partial void OnApproverUserIdChanging(global::System.String value);
        partial void OnApproverUserIdChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TXPModel", Name="ZentavioSoftwareList")]
    public partial class ZentavioSoftwareList : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ZentavioSoftwareList object.
        /// </summary>
        /// <param name="txp_id">Initial value of the txp_id property.</param>
        /// <param name="itemType">Initial value of the ItemType property.</param>
        /// <param name="approvalNeeded">Initial value of the ApprovalNeeded property.</param>
        public static ZentavioSoftwareList CreateZentavioSoftwareList(global::System.Int32 txp_id, global::System.String itemType, global::System.Int32 approvalNeeded)
        {
            ZentavioSoftwareList zentavioSoftwareList = new ZentavioSoftwareList();
            zentavioSoftwareList.txp_id = txp_id;
            zentavioSoftwareList.ItemType = itemType;
            zentavioSoftwareList.ApprovalNeeded = approvalNeeded;
            return zentavioSoftwareList;
        }

        #endregion

        #region Primitive Properties
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 txp_id
        {
            get
            {
                return _txp_id;
            }
            set
            {
                if (_txp_id != value)
                {
                    OntxpidChanging(value);
                    ReportPropertyChanging("txp_id");
                    _txp_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("txp_id");
                    OntxpidChanged();
                }
            }
        }
        private global::System.Int32 _txp_id;
        partial void OntxpidChanging(global::System.Int32 value);
        partial void OntxpidChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                OnItemNameChanging(value);
                ReportPropertyChanging("ItemName");
                _ItemName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ItemName");
                OnItemNameChanged();
            }
        }
        private global::System.String _ItemName;
        partial void OnItemNameChanging(global::System.String value);
        partial void OnItemNameChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                OnItemTypeChanging(value);
                ReportPropertyChanging("ItemType");
                _ItemType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ItemType");
                OnItemTypeChanged();
            }
        }
        private global::System.String _ItemType;
        partial void OnItemTypeChanging(global::System.String value);
        partial void OnItemTypeChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ApprovalNeeded
        {
            get
            {
                return _ApprovalNeeded;
            }
            set
            {
                OnApprovalNeededChanging(value);
                ReportPropertyChanging("ApprovalNeeded");
                _ApprovalNeeded = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApprovalNeeded");
                OnApprovalNeededChanged();
            }
        }
        private global::System.Int32 _ApprovalNeeded;
        partial void OnApprovalNeededChanging(global::System.Int32 value);
        partial void OnApprovalNeededChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ADGroup
        {
            get
            {
                return _ADGroup;
            }
            set
            {
                OnADGroupChanging(value);
                ReportPropertyChanging("ADGroup");
                _ADGroup = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADGroup");
                OnADGroupChanged();
            }
        }
        private global::System.String _ADGroup;
        partial void OnADGroupChanging(global::System.String value);
        partial void OnADGroupChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Supplier
        {
            get
            {
                return _Supplier;
            }
            set
            {
                OnSupplierChanging(value);
                ReportPropertyChanging("Supplier");
                _Supplier = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Supplier");
                OnSupplierChanged();
            }
        }
        private global::System.String _Supplier;
        partial void OnSupplierChanging(global::System.String value);
        partial void OnSupplierChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ItemDescr
        {
            get
            {
                return _ItemDescr;
            }
            set
            {
                OnItemDescrChanging(value);
                ReportPropertyChanging("ItemDescr");
                _ItemDescr = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ItemDescr");
                OnItemDescrChanged();
            }
        }
        private global::System.String _ItemDescr;
        partial void OnItemDescrChanging(global::System.String value);
        partial void OnItemDescrChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                _ParentId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ParentId");
                OnParentIdChanged();
            }
        }
        private global::System.String _ParentId;
        partial void OnParentIdChanging(global::System.String value);
        partial void OnParentIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserAccess
        {
            get
            {
                return _UserAccess;
            }
            set
            {
                OnUserAccessChanging(value);
                ReportPropertyChanging("UserAccess");
                _UserAccess = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserAccess");
                OnUserAccessChanged();
            }
        }
        private global::System.String _UserAccess;
        partial void OnUserAccessChanging(global::System.String value);
        partial void OnUserAccessChanged();

        #endregion

    }

    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class TXPEntities : global::System.Data.Entity.Core.Objects.ObjectContext
    {
    }

    #endregion

}
