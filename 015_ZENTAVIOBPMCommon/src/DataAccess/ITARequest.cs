/*
 * Maps one ITARequest row of ZENTAVIOModel onto an Entity Framework EntityObject keyed by the
 * string TAJobId. It records who submitted a request and for whom, the approval outcome, the
 * status, closing details and several options. Each scalar setter notifies the change tracker
 * before and after its write, and only the key setter skips the notifications when the value is
 * unchanged. Every column except the key is nullable, so the factory needs only TAJobId. A request
 * owns a collection of ITARequestedItems, the same type that approver and remote-access rows point
 * back to.
 */
namespace ZENTAVIO.BPM.Common.DataAccess
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="ITARequest")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ITARequest : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ITARequest object.
        /// </summary>
        /// <param name="tAJobId">Initial value of the TAJobId property.</param>
        public static ITARequest CreateITARequest(global::System.String tAJobId)
        {
            // The factory sets only the key because every other column is nullable, so all
            // optional fields start as null.
            ITARequest iTARequest = new ITARequest();
            // On a new object _TAJobId is null, so passing null skips the guarded block, including
            // SetValidValue's null check, and the key stays null without an error. Any non-null
            // string, even an empty one, is stored.
            iTARequest.TAJobId = tAJobId;
            return iTARequest;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAJobId
        {
            get
            {
                return _TAJobId;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere counts as no change and raises nothing.
                if (_TAJobId != value)
                {
                    ReportPropertyChanging("TAJobId");
                    // The false argument marks the key as not nullable. Once the key holds a
                    // value, assigning null passes the guard, fires ReportPropertyChanging and
                    // then throws here, so the field is never written.
                    _TAJobId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TAJobId");
                }
            }
        }
        private global::System.String _TAJobId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("RequestNr");
                // RequestNr is a nullable free-text column separate from the TAJobId key; nothing
                // here derives one from the other or checks uniqueness.
                _RequestNr = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestNr");
            }
        }
        private global::System.String _RequestNr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("RequestName");
                // There is no equality guard, so reassigning the current name still reports a
                // change.
                _RequestName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestName");
            }
        }
        private global::System.String _RequestName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("SubmittedBy");
                // SubmittedBy, RequestedFor, ApprovedBy and ClosedBy are plain strings, and this
                // class looks none of them up.
                _SubmittedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubmittedBy");
            }
        }
        private global::System.String _SubmittedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SubmittedDate
        {
            get
            {
                return _SubmittedDate;
            }
            set
            {
                ReportPropertyChanging("SubmittedDate");
                // SubmittedDate is a Nullable<DateTime> where null means no date is stored. No
                // ordering against RequestedDate or ClosedDate is enforced here.
                _SubmittedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubmittedDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SubmittedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RequestedFor
        {
            get
            {
                return _RequestedFor;
            }
            set
            {
                ReportPropertyChanging("RequestedFor");
                // RequestedFor and SubmittedBy are set independently, so they may differ and
                // either may be null.
                _RequestedFor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestedFor");
            }
        }
        private global::System.String _RequestedFor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Approved
        {
            get
            {
                return _Approved;
            }
            set
            {
                ReportPropertyChanging("Approved");
                // Approved has three states: true, false, or null when no value is stored. Readers
                // must handle null; for example, Approved == true yields false for both false and
                // null.
                _Approved = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Approved");
            }
        }
        private global::System.Nullable<global::System.Boolean> _Approved;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApprovedBy
        {
            get
            {
                return _ApprovedBy;
            }
            set
            {
                ReportPropertyChanging("ApprovedBy");
                // ApprovedBy, Approved and ApprovedComment are independent fields, and setting one
                // leaves the others as they were.
                _ApprovedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApprovedBy");
            }
        }
        private global::System.String _ApprovedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApprovedComment
        {
            get
            {
                return _ApprovedComment;
            }
            set
            {
                ReportPropertyChanging("ApprovedComment");
                // Null is allowed through the true argument, so an approval comment can be left
                // out or cleared.
                _ApprovedComment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApprovedComment");
            }
        }
        private global::System.String _ApprovedComment;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BusinessReason
        {
            get
            {
                return _BusinessReason;
            }
            set
            {
                ReportPropertyChanging("BusinessReason");
                // BusinessReason accepts any string, including an empty one, because SetValidValue
                // only tells null from non-null.
                _BusinessReason = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessReason");
            }
        }
        private global::System.String _BusinessReason;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DMSLink
        {
            get
            {
                return _DMSLink;
            }
            set
            {
                ReportPropertyChanging("DMSLink");
                // DMSLink is kept as an opaque string that the setter neither parses nor
                // validates.
                _DMSLink = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DMSLink");
            }
        }
        private global::System.String _DMSLink;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                // Status is a free-text column rather than an enum, and no set of allowed values
                // is enforced in this setter.
                _Status = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Status");
            }
        }
        private global::System.String _Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ClosedBy
        {
            get
            {
                return _ClosedBy;
            }
            set
            {
                ReportPropertyChanging("ClosedBy");
                // ClosedBy, ClosedDate and ClosedComment are separate nullable fields, so closing
                // details can be only partly filled.
                _ClosedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ClosedBy");
            }
        }
        private global::System.String _ClosedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ClosedDate
        {
            get
            {
                return _ClosedDate;
            }
            set
            {
                ReportPropertyChanging("ClosedDate");
                // Each DateTime? assignment is reported even when it equals the current value, and
                // the field is written between ReportPropertyChanging and ReportPropertyChanged.
                _ClosedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClosedDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ClosedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ClosedComment
        {
            get
            {
                return _ClosedComment;
            }
            set
            {
                ReportPropertyChanging("ClosedComment");
                // Like the other closing fields, this one is nullable, and an empty string and
                // null are stored as distinct values.
                _ClosedComment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ClosedComment");
            }
        }
        private global::System.String _ClosedComment;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> RequestedDate
        {
            get
            {
                return _RequestedDate;
            }
            set
            {
                ReportPropertyChanging("RequestedDate");
                // RequestedDate is independent of SubmittedDate, so either may be null while the
                // other holds a value.
                _RequestedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestedDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _RequestedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MaintenanceAccount
        {
            get
            {
                return _MaintenanceAccount;
            }
            set
            {
                ReportPropertyChanging("MaintenanceAccount");
                // MaintenanceAccount is a Nullable<bool>, so an option that was never set reads as
                // null, not false.
                _MaintenanceAccount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaintenanceAccount");
            }
        }
        private global::System.Nullable<global::System.Boolean> _MaintenanceAccount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MultipleUsers
        {
            get
            {
                return _MultipleUsers;
            }
            set
            {
                ReportPropertyChanging("MultipleUsers");
                // MultipleUsers follows the same three-state pattern as MaintenanceAccount; use
                // GetValueOrDefault() where null should count as false.
                _MultipleUsers = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MultipleUsers");
            }
        }
        private global::System.Nullable<global::System.Boolean> _MultipleUsers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SoftwareAddRemove
        {
            get
            {
                return _SoftwareAddRemove;
            }
            set
            {
                ReportPropertyChanging("SoftwareAddRemove");
                // SoftwareAddRemove is a string rather than a flag, and its content is stored
                // without parsing.
                _SoftwareAddRemove = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SoftwareAddRemove");
            }
        }
        private global::System.String _SoftwareAddRemove;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_ITARequestedItems_ITARequest", "ITARequestedItems")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ITARequestedItems> ITARequestedItems
        {
            get
            {
                // Returns the EntityCollection that the relationship manager holds for this
                // request's items. Adding an item to it or removing one changes which items belong
                // to this request.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ITARequestedItems>("ZENTAVIOModel.FK_ITARequestedItems_ITARequest", "ITARequestedItems");
            }
            set
            {
                // A null assignment is ignored, so the current collection stays. A non-null
                // collection is adopted through InitializeRelatedCollection, which wires a
                // deserialized collection to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ITARequestedItems>("ZENTAVIOModel.FK_ITARequestedItems_ITARequest", "ITARequestedItems", value);
                }
            }
        }

        #endregion
    }
}
