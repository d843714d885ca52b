/*
 * Defines an Entity Framework entity for one requested item row, with scalar columns for job,
 * item, approval, network permission and implementation data, plus links to its parent request and
 * its approver, special-account and remote-access rows. Every scalar setter runs the same steps in
 * order: a partial "changing" hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial "changed" hook. EF change tracking depends on that report
 * pair, and the hooks let another part of the partial class add checks. Navigation properties hold
 * no fields of their own; they read and write through the entity's RelationshipManager, keyed by
 * relationship name and target role.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace ZENTAVIO.BPM.Common.DataAccess
{
	[EdmEntityType(NamespaceName="ZENTAVIOModel", Name="ITARequestedItems")]
	[Serializable()]
	[DataContract(IsReference=true)]
	public partial class ITARequestedItems : EntityObject
	{
		/// <summary>
		/// Builds an entity with only the four columns mapped as non-nullable set, so the other
		/// nullable columns start out null. Each value goes through its public setter, so the full
		/// change reporting runs. A null tAJobId or itemType throws in the setter before the object
		/// is returned.
		/// </summary>
		public static ITARequestedItems CreateITARequestedItems(int id, string tAJobId, string itemType, bool tAJobClosed)
		{
			ITARequestedItems iTARequestedItems = new ITARequestedItems();
			iTARequestedItems.ID = id;
			iTARequestedItems.TAJobId = tAJobId;
			iTARequestedItems.ItemType = itemType;
			iTARequestedItems.TAJobClosed = tAJobClosed;
			return iTARequestedItems;
		}
		/// <summary>
		/// Entity key column. Unlike the other setters, this one only runs its hooks and change
		/// reports when the new value differs, so assigning the same ID again raises no
		/// notification.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				if (_ID != value)
				{
					// The changing hook runs before the tracker is told, so a partial
					// implementation can inspect or reject the value while the old one is still
					// stored.
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					// For an int, SetValidValue passes the value through unchanged. The
					// Changing/Changed pair around it is what the tracker needs to record the new
					// value.
					_ID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private int _ID;
		#region Validation Methods
		/// <summary>
		/// A partial method with no implementation in any other part of this class does nothing
		/// when called. The calls in the ID setter are harmless hooks until one is written.
		/// </summary>
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		#endregion
		
		/// <summary>
		/// Mapped as non-nullable. The setter has no equality check, so assigning the current value
		/// still sends the full change report.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public string TAJobId
		{
			get
			{
				return _TAJobId;
			}
			set
			{
				OnTAJobIdChanging(value);
				ReportPropertyChanging("TAJobId");
				// With the isNullable argument false, SetValidValue throws a ConstraintException
				// for null. The old value is then kept, but ReportPropertyChanging has already
				// run.
				_TAJobId = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("TAJobId");
				OnTAJobIdChanged();
			}
		}
		private string _TAJobId;
		partial void OnTAJobIdChanging(string value);
		partial void OnTAJobIdChanged();
		
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public string ItemType
		{
			get
			{
				return _ItemType;
			}
			set
			{
				// Same non-null rule as TAJobId. A null item type is refused here, not at save
				// time.
				OnItemTypeChanging(value);
				ReportPropertyChanging("ItemType");
				_ItemType = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("ItemType");
				OnItemTypeChanged();
			}
		}
		private string _ItemType;
		partial void OnItemTypeChanging(string value);
		partial void OnItemTypeChanged();
		
		/// <summary>
		/// Optional numeric column. A null value is stored and reported like any other value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<int> ItemId
		{
			get
			{
				return _ItemId;
			}
			set
			{
				OnItemIdChanging(value);
				ReportPropertyChanging("ItemId");
				// For Nullable<int> the value passes through as is, so both null and numbers are
				// stored without change.
				_ItemId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ItemId");
				OnItemIdChanged();
			}
		}
		private Nullable<int> _ItemId;
		partial void OnItemIdChanging(Nullable<int> value);
		partial void OnItemIdChanged();
		
		/// <summary>
		/// Nullable string column. SetValidValue is called with true, so null is accepted and
		/// stored.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string ItemName
		{
			get
			{
				return _ItemName;
			}
			set
			{
				OnItemNameChanging(value);
				ReportPropertyChanging("ItemName");
				// Passing true lets null through. An empty string is stored as the empty string,
				// not turned into null.
				_ItemName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ItemName");
				OnItemNameChanged();
			}
		}
		private string _ItemName;
		partial void OnItemNameChanging(string value);
		partial void OnItemNameChanged();
		
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string ItemDescr
		{
			get
			{
				return _ItemDescr;
			}
			set
			{
				OnItemDescrChanging(value);
				ReportPropertyChanging("ItemDescr");
				_ItemDescr = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ItemDescr");
				OnItemDescrChanged();
			}
		}
		private string _ItemDescr;
		partial void OnItemDescrChanging(string value);
		partial void OnItemDescrChanged();
		
		/// <summary>
		/// Three-state flag: true, false or null, with null kept distinct from false.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<bool> ApprovalRequired
		{
			get
			{
				return _ApprovalRequired;
			}
			set
			{
				OnApprovalRequiredChanging(value);
				ReportPropertyChanging("ApprovalRequired");
				_ApprovalRequired = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ApprovalRequired");
				OnApprovalRequiredChanged();
			}
		}
		private Nullable<bool> _ApprovalRequired;
		partial void OnApprovalRequiredChanging(Nullable<bool> value);
		partial void OnApprovalRequiredChanged();
		
		/// <summary>
		/// Optional string column, set by callers independently of TAJobId. Nothing in this class
		/// links the two values.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string ApprovedTAJobId
		{
			get
			{
				return _ApprovedTAJobId;
			}
			set
			{
				OnApprovedTAJobIdChanging(value);
				ReportPropertyChanging("ApprovedTAJobId");
				_ApprovedTAJobId = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ApprovedTAJobId");
				OnApprovedTAJobIdChanged();
			}
		}
		private string _ApprovedTAJobId;
		partial void OnApprovedTAJobIdChanging(string value);
		partial void OnApprovedTAJobIdChanged();
		
		/// <summary>
		/// Three-state approval flag. Nothing here keeps it consistent with ApprovedBy,
		/// ApprovedDate or ApprovedComment; each setter writes only its own field.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<bool> Approved
		{
			get
			{
				return _Approved;
			}
			set
			{
				OnApprovedChanging(value);
				ReportPropertyChanging("Approved");
				_Approved = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Approved");
				OnApprovedChanged();
			}
		}
		private Nullable<bool> _Approved;
		partial void OnApprovedChanging(Nullable<bool> value);
		partial void OnApprovedChanged();
		
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string ApprovedComment
		{
			get
			{
				return _ApprovedComment;
			}
			set
			{
				OnApprovedCommentChanging(value);
				ReportPropertyChanging("ApprovedComment");
				_ApprovedComment = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ApprovedComment");
				OnApprovedCommentChanged();
			}
		}
		private string _ApprovedComment;
		partial void OnApprovedCommentChanging(string value);
		partial void OnApprovedCommentChanged();
		
		/// <summary>
		/// The DateTime value is stored exactly as given, and no time zone handling happens here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<System.DateTime> ApprovedDate
		{
			get
			{
				return _ApprovedDate;
			}
			set
			{
				OnApprovedDateChanging(value);
				ReportPropertyChanging("ApprovedDate");
				_ApprovedDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ApprovedDate");
				OnApprovedDateChanged();
			}
		}
		private Nullable<System.DateTime> _ApprovedDate;
		partial void OnApprovedDateChanging(Nullable<System.DateTime> value);
		partial void OnApprovedDateChanged();
		
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string ApprovedBy
		{
			get
			{
				return _ApprovedBy;
			}
			set
			{
				OnApprovedByChanging(value);
				ReportPropertyChanging("ApprovedBy");
				_ApprovedBy = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ApprovedBy");
				OnApprovedByChanged();
			}
		}
		private string _ApprovedBy;
		partial void OnApprovedByChanging(string value);
		partial void OnApprovedByChanged();
		
		/// <summary>
		/// The network columns are free strings with null allowed. This class puts no format or
		/// value rules on them.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string NetworkPath
		{
			get
			{
				return _NetworkPath;
			}
			set
			{
				OnNetworkPathChanging(value);
				ReportPropertyChanging("NetworkPath");
				_NetworkPath = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NetworkPath");
				OnNetworkPathChanged();
			}
		}
		private string _NetworkPath;
		partial void OnNetworkPathChanging(string value);
		partial void OnNetworkPathChanged();
		
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string NetworkRead
		{
			get
			{
				return _NetworkRead;
			}
			set
			{
				OnNetworkReadChanging(value);
				ReportPropertyChanging("NetworkRead");
				_NetworkRead = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NetworkRead");
				OnNetworkReadChanged();
			}
		}
		private string _NetworkRead;
		partial void OnNetworkReadChanging(string value);
		partial void OnNetworkReadChanged();
		
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string NetworkWrite
		{
			get
			{
				return _NetworkWrite;
			}
			set
			{
				OnNetworkWriteChanging(value);
				ReportPropertyChanging("NetworkWrite");
				_NetworkWrite = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NetworkWrite");
				OnNetworkWriteChanged();
			}
		}
		private string _NetworkWrite;
		partial void OnNetworkWriteChanging(string value);
		partial void OnNetworkWriteChanged();
		
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string NetworkDelete
		{
			get
			{
				return _NetworkDelete;
			}
			set
			{
				OnNetworkDeleteChanging(value);
				ReportPropertyChanging("NetworkDelete");
				_NetworkDelete = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NetworkDelete");
				OnNetworkDeleteChanged();
			}
		}
		private string _NetworkDelete;
		partial void OnNetworkDeleteChanging(string value);
		partial void OnNetworkDeleteChanged();
		
		/// <summary>
		/// Free-text column; null is allowed, and no length rule is enforced by this setter.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string OtherReqDetails
		{
			get
			{
				return _OtherReqDetails;
			}
			set
			{
				OnOtherReqDetailsChanging(value);
				ReportPropertyChanging("OtherReqDetails");
				_OtherReqDetails = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("OtherReqDetails");
				OnOtherReqDetailsChanged();
			}
		}
		private string _OtherReqDetails;
		partial void OnOtherReqDetailsChanging(string value);
		partial void OnOtherReqDetailsChanged();
		
		/// <summary>
		/// Three-state flag set independently of ImplementedBy and ImplementedDate.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<bool> Implemented
		{
			get
			{
				return _Implemented;
			}
			set
			{
				OnImplementedChanging(value);
				ReportPropertyChanging("Implemented");
				_Implemented = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Implemented");
				OnImplementedChanged();
			}
		}
		private Nullable<bool> _Implemented;
		partial void OnImplementedChanging(Nullable<bool> value);
		partial void OnImplementedChanged();
		
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string ImplementedBy
		{
			get
			{
				return _ImplementedBy;
			}
			set
			{
				OnImplementedByChanging(value);
				ReportPropertyChanging("ImplementedBy");
				_ImplementedBy = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ImplementedBy");
				OnImplementedByChanged();
			}
		}
		private string _ImplementedBy;
		partial void OnImplementedByChanging(string value);
		partial void OnImplementedByChanged();
		
		/// <summary>
		/// Free string column. No set of allowed values is enforced here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string Status
		{
			get
			{
				return _Status;
			}
			set
			{
				OnStatusChanging(value);
				ReportPropertyChanging("Status");
				_Status = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Status");
				OnStatusChanged();
			}
		}
		private string _Status;
		partial void OnStatusChanging(string value);
		partial void OnStatusChanged();
		
		/// <summary>
		/// Non-nullable bool column, and one of the four values the factory method requires. The
		/// setter notifies even when the value does not change.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool TAJobClosed
		{
			get
			{
				return _TAJobClosed;
			}
			set
			{
				OnTAJobClosedChanging(value);
				ReportPropertyChanging("TAJobClosed");
				// For a plain bool, SetValidValue returns the value unchanged. Like the other
				// setters here, this one has no equality check.
				_TAJobClosed = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TAJobClosed");
				OnTAJobClosedChanged();
			}
		}
		private bool _TAJobClosed;
		partial void OnTAJobClosedChanging(bool value);
		partial void OnTAJobClosedChanged();
		
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<System.DateTime> ImplementedDate
		{
			get
			{
				return _ImplementedDate;
			}
			set
			{
				OnImplementedDateChanging(value);
				ReportPropertyChanging("ImplementedDate");
				_ImplementedDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ImplementedDate");
				OnImplementedDateChanged();
			}
		}
		private Nullable<System.DateTime> _ImplementedDate;
		partial void OnImplementedDateChanging(Nullable<System.DateTime> value);
		partial void OnImplementedDateChanged();
		
		/// <summary>
		/// Last scalar column. It follows the same nullable-bool pattern as ApprovalRequired and
		/// Implemented.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<bool> RemoteSmartCard
		{
			get
			{
				return _RemoteSmartCard;
			}
			set
			{
				OnRemoteSmartCardChanging(value);
				ReportPropertyChanging("RemoteSmartCard");
				_RemoteSmartCard = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RemoteSmartCard");
				OnRemoteSmartCardChanged();
			}
		}
		private Nullable<bool> _RemoteSmartCard;
		partial void OnRemoteSmartCardChanging(Nullable<bool> value);
		partial void OnRemoteSmartCardChanged();
		/// <summary>
		/// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization, while
		/// DataMember keeps it in data-contract serialization. The class's
		/// DataContract(IsReference=true) lets object cycles such as item to approver back to item
		/// serialize without endless recursion.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("ZENTAVIOModel", "FK_ITAItemApprover_ITARequestedItems", "ITAItemApprover")]
		public EntityCollection<ITAItemApprover> ITAItemApprover
		{
			get
			{
				// Returns the collection the RelationshipManager holds for this relationship and
				// role, creating it if needed. Each get returns that same managed collection, so
				// callers add and remove approvers through it.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ITAItemApprover>("ZENTAVIOModel.FK_ITAItemApprover_ITARequestedItems", "ITAItemApprover");
			}
			set
			{
				// A null value is ignored, leaving the current collection in place. A non-null
				// collection is attached through InitializeRelatedCollection, so this setter
				// cannot be used to clear the relationship.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ITAItemApprover>("ZENTAVIOModel.FK_ITAItemApprover_ITARequestedItems", "ITAItemApprover", value);
				}
			}
		}
		/// <summary>
		/// Single-valued link to the parent request, backed by the same relationship as
		/// ITARequestReference below. The two properties are two views of one EntityReference.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("ZENTAVIOModel", "FK_ITARequestedItems_ITARequest", "ITARequest")]
		public ITARequest ITARequest
		{
			get
			{
				// Returns only the Value of the reference. This is null if the parent has not been
				// loaded or set, even when the row has a parent in the database.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ITARequest>("ZENTAVIOModel.FK_ITARequestedItems_ITARequest", "ITARequest").Value;
			}
			// Unlike the collection setters, null is not filtered here. Assigning null sets the
			// reference's Value to null and drops the link to the parent.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ITARequest>("ZENTAVIOModel.FK_ITARequestedItems_ITARequest", "ITARequest").Value = value;
			}
		}
		/// <summary>
		/// Exposes the EntityReference itself, so callers can use reference-level operations such
		/// as loading the parent on demand. Browsable(false) hides it from designer property grids.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<ITARequest> ITARequestReference
		{
			get
			{
				// Uses the same relationship name and role string as ITARequest. If one of those
				// strings is changed, the other must change with it, or the two properties will
				// point at different links.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ITARequest>("ZENTAVIOModel.FK_ITARequestedItems_ITARequest", "ITARequest");
			}
			set
			{
				// A null value is ignored. A non-null reference is attached through
				// InitializeRelatedReference, the same pattern the collection setters use.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ITARequest>("ZENTAVIOModel.FK_ITARequestedItems_ITARequest", "ITARequest", value);
				}
			}
		}
		/// <summary>
		/// Child collection of special-account rows, read and written the same way as
		/// ITAItemApprover.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("ZENTAVIOModel", "FK_ITASpecialAccount_ITARequestedItems", "ITASpecialAccount")]
		public EntityCollection<ITASpecialAccount> ITASpecialAccount
		{
			get
			{
				// The string "ZENTAVIOModel.FK_ITASpecialAccount_ITARequestedItems" must match the
				// relationship name in the EdmRelationshipNavigationProperty attribute above, with
				// the model namespace added in front. A mismatch fails only at run time, when the
				// property is read.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ITASpecialAccount>("ZENTAVIOModel.FK_ITASpecialAccount_ITARequestedItems", "ITASpecialAccount");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ITASpecialAccount>("ZENTAVIOModel.FK_ITASpecialAccount_ITARequestedItems", "ITASpecialAccount", value);
				}
			}
		}
		/// <summary>
		/// Child collection of remote-access rows. As with the other collections, it is excluded
		/// from XML and SOAP serialization but included as a data member.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("ZENTAVIOModel", "FK_ITARemoteAccess_ITARequestedItems", "ITARemoteAccess")]
		public EntityCollection<ITARemoteAccess> ITARemoteAccess
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ITARemoteAccess>("ZENTAVIOModel.FK_ITARemoteAccess_ITARequestedItems", "ITARemoteAccess");
			}
			set
			{
				// Same null guard as the other collection setters. Assigning null leaves the
				// current remote-access collection attached.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ITARemoteAccess>("ZENTAVIOModel.FK_ITARemoteAccess_ITARequestedItems", "ITARemoteAccess", value);
				}
			}
		}
	}
}
