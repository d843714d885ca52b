/*
 * Maps one ITARemoteAccess row of ZENTAVIOModel onto an Entity Framework EntityObject holding
 * remote-access details for a requested item. These are an integer request type, a standard group
 * (flag, optional smart-card choice, comment) and a Citrix group (flag, current and new holder
 * names and user IDs, email, address). Every scalar setter notifies the change tracker before and
 * after writing its backing field, and the string setters pass their nullability to SetValidValue.
 * The factory sets the five non-nullable columns, and the optional ones stay null until assigned.
 * The related ITARequestedItems is reached through the FK_ITARemoteAccess_ITARequestedItems
 * association, separately from the RequestedItemID column held here.
 */
namespace ZENTAVIO.BPM.Common.DataAccess
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="ITARemoteAccess")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ITARemoteAccess : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ITARemoteAccess object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="requestedItemID">Initial value of the RequestedItemID property.</param>
        /// <param name="requestType">Initial value of the RequestType property.</param>
        /// <param name="standardFlag">Initial value of the StandardFlag property.</param>
        /// <param name="citrixFlag">Initial value of the CitrixFlag property.</param>
        public static ITARemoteAccess CreateITARemoteAccess(global::System.Int32 id, global::System.Int32 requestedItemID, global::System.Int32 requestType, global::System.Boolean standardFlag, global::System.Boolean citrixFlag)
        {
            // Starts from the parameterless constructor, so no context tracks the entity while the
            // factory fills it, and all optional fields are still null.
            ITARemoteAccess iTARemoteAccess = new ITARemoteAccess();
            iTARemoteAccess.ID = id;
            iTARemoteAccess.RequestedItemID = requestedItemID;
            // RequestType is a plain Int32 with no range check, so any value, including 0 or a
            // negative one, is stored as given.
            iTARemoteAccess.RequestType = requestType;
            // Both flags are required booleans, so the factory asks for them even though false is
            // already the field default.
            iTARemoteAccess.StandardFlag = standardFlag;
            iTARemoteAccess.CitrixFlag = citrixFlag;
            return iTARemoteAccess;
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
                // Key setter: only a changed value is reported. CreateITARemoteAccess(0, …) on a
                // new object raises nothing because _ID already holds 0, while an id of 42 raises
                // both notifications.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    // SetValidValue for a non-nullable Int32 returns the value unchanged.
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
                // There is no equality guard here, so reassigning the same RequestedItemID still
                // raises both notifications. This column and the ITARequestedItems navigation
                // property are written separately, and changing one does not touch the other.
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
        public global::System.Int32 RequestType
        {
            get
            {
                return _RequestType;
            }
            set
            {
                ReportPropertyChanging("RequestType");
                // Nothing in this class maps RequestType values to meanings; the integer is stored
                // exactly as given.
                _RequestType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestType");
            }
        }
        private global::System.Int32 _RequestType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean StandardFlag
        {
            get
            {
                return _StandardFlag;
            }
            set
            {
                ReportPropertyChanging("StandardFlag");
                // StandardFlag is non-nullable, so unlike StandardSmartCard it has only two
                // states, and a freshly constructed object holds false.
                _StandardFlag = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StandardFlag");
            }
        }
        private global::System.Boolean _StandardFlag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> StandardSmartCard
        {
            get
            {
                return _StandardSmartCard;
            }
            set
            {
                ReportPropertyChanging("StandardSmartCard");
                // StandardSmartCard is a Nullable<bool> with three states: true, false, or null
                // when never set. Readers must handle null, for example with GetValueOrDefault(),
                // which turns null into false.
                _StandardSmartCard = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StandardSmartCard");
            }
        }
        private global::System.Nullable<global::System.Boolean> _StandardSmartCard;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StandardComment
        {
            get
            {
                return _StandardComment;
            }
            set
            {
                ReportPropertyChanging("StandardComment");
                // The true argument allows null, so the comment can be cleared. An empty string is
                // stored as an empty string and is not turned into null.
                _StandardComment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StandardComment");
            }
        }
        private global::System.String _StandardComment;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CitrixFlag
        {
            get
            {
                return _CitrixFlag;
            }
            set
            {
                ReportPropertyChanging("CitrixFlag");
                // CitrixFlag and StandardFlag are independent fields, and nothing here stops both
                // from being true or both false.
                _CitrixFlag = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CitrixFlag");
            }
        }
        private global::System.Boolean _CitrixFlag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CitrixHolderName
        {
            get
            {
                return _CitrixHolderName;
            }
            set
            {
                ReportPropertyChanging("CitrixHolderName");
                // Like the other Citrix strings, CitrixHolderName is optional and is stored
                // whatever CitrixFlag holds; the class does not tie these values to the flag.
                _CitrixHolderName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CitrixHolderName");
            }
        }
        private global::System.String _CitrixHolderName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CitrixHolderUserId
        {
            get
            {
                return _CitrixHolderUserId;
            }
            set
            {
                ReportPropertyChanging("CitrixHolderUserId");
                // Holds a user ID as free text, and this setter checks no format or length.
                _CitrixHolderUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CitrixHolderUserId");
            }
        }
        private global::System.String _CitrixHolderUserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CitrixNewHolderName
        {
            get
            {
                return _CitrixNewHolderName;
            }
            set
            {
                ReportPropertyChanging("CitrixNewHolderName");
                // The new-holder pair mirrors the current-holder pair. Each of the four holder
                // fields is set on its own, so a name can be present while the matching user ID is
                // null.
                _CitrixNewHolderName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CitrixNewHolderName");
            }
        }
        private global::System.String _CitrixNewHolderName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CitrixNewHolderUserId
        {
            get
            {
                return _CitrixNewHolderUserId;
            }
            set
            {
                ReportPropertyChanging("CitrixNewHolderUserId");
                // Every assignment, even of an unchanged value, raises ReportPropertyChanging and
                // then ReportPropertyChanged, and the field is written between the two calls.
                _CitrixNewHolderUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CitrixNewHolderUserId");
            }
        }
        private global::System.String _CitrixNewHolderUserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CitrixEmail
        {
            get
            {
                return _CitrixEmail;
            }
            set
            {
                ReportPropertyChanging("CitrixEmail");
                // CitrixEmail is stored as entered, with no format check on the address.
                _CitrixEmail = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CitrixEmail");
            }
        }
        private global::System.String _CitrixEmail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CitrixAddress
        {
            get
            {
                return _CitrixAddress;
            }
            set
            {
                ReportPropertyChanging("CitrixAddress");
                // This is the last scalar of the Citrix group. As with the others, null is
                // accepted because the column is declared nullable.
                _CitrixAddress = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CitrixAddress");
            }
        }
        private global::System.String _CitrixAddress;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_ITARemoteAccess_ITARequestedItems", "ITARequestedItems")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ITARequestedItems ITARequestedItems
        {
            get
            {
                // Resolves the relationship by association name and target role, and returns null
                // when no ITARequestedItems is related or loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITARemoteAccess_ITARequestedItems", "ITARequestedItems").Value;
            }
            // Assigning a different item moves this row's link to that item in the relationship
            // manager, and assigning null removes the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITARemoteAccess_ITARequestedItems", "ITARequestedItems").Value = value;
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
                // Returns the EntityReference object rather than the related entity, so callers
                // can call Load or check IsLoaded before reading Value.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITARemoteAccess_ITARequestedItems", "ITARequestedItems");
            }
            set
            {
                // A null assignment, such as one from a deserializer with no data, leaves the
                // current reference in place. A non-null reference is taken over through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITARemoteAccess_ITARequestedItems", "ITARequestedItems", value);
                }
            }
        }

        #endregion
    }
}
