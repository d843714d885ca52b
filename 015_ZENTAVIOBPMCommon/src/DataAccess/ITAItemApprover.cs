/*
 * Maps one ITAItemApprover row of ZENTAVIOModel onto an Entity Framework EntityObject that ties an
 * approver, given by a required string ID and an optional name, to a requested item. Each scalar
 * setter wraps its field write in ReportPropertyChanging and ReportPropertyChanged, so the change
 * tracker and any PropertyChanging or PropertyChanged listeners see the edit. The factory fills
 * the three non-nullable columns. The two navigation properties reach the related
 * ITARequestedItems through the relationship manager under the
 * FK_ITAItemApprover_ITARequestedItems association. The scalar RequestedItemID and that reference
 * are written separately, and nothing in this class keeps them in step.
 */
namespace ZENTAVIO.BPM.Common.DataAccess
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="ITAItemApprover")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ITAItemApprover : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ITAItemApprover object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="requestedItemID">Initial value of the RequestedItemID property.</param>
        /// <param name="approverID">Initial value of the ApproverID property.</param>
        public static ITAItemApprover CreateITAItemApprover(global::System.Int32 id, global::System.Int32 requestedItemID, global::System.String approverID)
        {
            // Uses the parameterless constructor, so the object starts with no context tracking it
            // and every field at its default (0 or null) until the setters below run.
            ITAItemApprover iTAItemApprover = new ITAItemApprover();
            iTAItemApprover.ID = id;
            iTAItemApprover.RequestedItemID = requestedItemID;
            // ApproverID is declared non-nullable, so a null approverID makes this setter throw
            // and the factory returns nothing. For example, CreateITAItemApprover(3, 8, null) sets
            // ID and RequestedItemID and then fails here.
            iTAItemApprover.ApproverID = approverID;
            return iTAItemApprover;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Only a different key value is reported. On a fresh object _ID is 0, so
                // CreateITAItemApprover(0, …) raises no notifications, while an id of 7 raises
                // both. Reassigning the current key of a tracked entity therefore passes silently;
                // Entity Framework refuses a reported key change on an attached entity.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    // For an Int32, SetValidValue has nothing to reject and hands the value back
                    // as is.
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RequestedItemID
        {
            get
            {
                return _RequestedItemID;
            }
            set
            {
                // Unlike the key setter, this one has no equality guard, so every assignment
                // raises both notifications, even one that repeats the current value.
                ReportPropertyChanging("RequestedItemID");
                _RequestedItemID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestedItemID");
            }
        }
        private global::System.Int32 _RequestedItemID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApproverID
        {
            get
            {
                return _ApproverID;
            }
            set
            {
                ReportPropertyChanging("ApproverID");
                // The false argument marks the column as not nullable, so a null string is
                // rejected with an exception. This happens before the field is written but after
                // ReportPropertyChanging has already fired.
                _ApproverID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApproverID");
            }
        }
        private global::System.String _ApproverID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApproverName
        {
            get
            {
                return _ApproverName;
            }
            set
            {
                ReportPropertyChanging("ApproverName");
                // Passing true allows null, matching IsNullable=true on the attribute, so the name
                // can be cleared.
                _ApproverName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApproverName");
            }
        }
        private global::System.String _ApproverName;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_ITAItemApprover_ITARequestedItems", "ITARequestedItems")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ITARequestedItems ITARequestedItems
        {
            get
            {
                // Looks the relationship up by the full association name, including the
                // ZENTAVIOModel prefix, and by the target role. It returns the related item, or
                // null when none is related or loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITAItemApprover_ITARequestedItems", "ITARequestedItems").Value;
            }
            // Assigning a different item rewires the relationship in the relationship manager, and
            // assigning null removes the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITAItemApprover_ITARequestedItems", "ITARequestedItems").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ITARequestedItems> ITARequestedItemsReference
        {
            get
            {
                // Returns the EntityReference itself rather than the related entity, so callers
                // can check IsLoaded or call Load before reading Value.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITAItemApprover_ITARequestedItems", "ITARequestedItems");
            }
            set
            {
                // A null assignment is ignored and the existing reference survives. A non-null one
                // is installed through InitializeRelatedReference, the path used to attach a
                // deserialized reference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITAItemApprover_ITARequestedItems", "ITARequestedItems", value);
                }
            }
        }

        #endregion
    }
}
