/*
 * Holds one mapped Entity Framework record for a request, with the requester, the person it is
 * for, assigned and actual line managers, dates, delivery details, and follow-up fields for the
 * line manager and the service provider. Each property setter wraps its assignment between
 * ReportPropertyChanging and ReportPropertyChanged, so a tracking ObjectContext can capture the
 * old value before the write and the new one after it. Strings the model marks as non-nullable are
 * passed to StructuralObject.SetValidValue with false, which throws on null; nullable ones pass
 * true. The static factory sets exactly the non-nullable columns and leaves every other property
 * at its default.
 */
namespace ZENTAVIO.BPM.Common.DataAccess
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "ZENTAVIOModel", Name = "SpecialOfficeSupAndEquip")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class SpecialOfficeSupAndEquip : EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int Id
        {
            // Returns the stored key with no lookup; reading never raises change notifications.
            get
            {
                return _Id;
            }
            set
            {
                // Only this setter skips unchanged values. A fresh instance has _Id of 0, so
                // CreateSpecialOfficeSupAndEquip(0, ...) raises no notifications for Id, while id
                // 5 raises both.
                if (_Id != value)
                {
                    // Must run before the field is overwritten, so the change tracker can still
                    // read the original key value.
                    ReportPropertyChanging("Id");
                    // For an int this overload returns the value as given; there is no range check
                    // here.
                    _Id = StructuralObject.SetValidValue(value);
                    // Raised after the store, so listeners read the new value.
                    ReportPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Backing field for the entity key; starts at 0 until set.
        /// </summary>
        private int _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string TAJobId
        {
            // Can return null on an instance made with the default constructor, because the field
            // is only validated when the setter runs.
            get
            {
                return _TAJobId;
            }
            set
            {
                // Unlike Id, there is no equality check, so assigning the same string again still
                // raises both notifications.
                ReportPropertyChanging("TAJobId");
                // The false argument makes SetValidValue throw when value is null, which matches
                // IsNullable = false on the attribute above.
                _TAJobId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TAJobId");
            }
        }

        /// <summary>
        /// Starts null although the column is non-nullable; the factory sets it.
        /// </summary>
        private string _TAJobId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string RequestedByUserId
        {
            get
            {
                return _RequestedByUserId;
            }
            set
            {
                // Same bracket pattern as TAJobId: notify, validate and store, notify.
                ReportPropertyChanging("RequestedByUserId");
                // Null is rejected here, so a caller must supply an id string before this entity
                // is built.
                _RequestedByUserId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RequestedByUserId");
            }
        }

        /// <summary>
        /// Backing field; only written through the setter above.
        /// </summary>
        private string _RequestedByUserId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string RequestedByFullName
        {
            get
            {
                return _RequestedByFullName;
            }
            set
            {
                ReportPropertyChanging("RequestedByFullName");
                // Passing true lets null through, which matches IsNullable = true, so the full
                // name can stay empty while the user id is required.
                _RequestedByFullName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestedByFullName");
            }
        }

        private string _RequestedByFullName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string RequestedForUserId
        {
            get
            {
                return _RequestedForUserId;
            }
            set
            {
                ReportPropertyChanging("RequestedForUserId");
                // Required like RequestedByUserId; null makes SetValidValue throw before the field
                // changes, so no Changed notification follows.
                _RequestedForUserId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RequestedForUserId");
            }
        }

        private string _RequestedForUserId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string RequestedForFullName
        {
            get
            {
                return _RequestedForFullName;
            }
            set
            {
                ReportPropertyChanging("RequestedForFullName");
                // Nullable, so clearing the name with null is allowed.
                _RequestedForFullName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestedForFullName");
            }
        }

        private string _RequestedForFullName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string AssignedLineManagerUserId
        {
            get
            {
                return _AssignedLineManagerUserId;
            }
            set
            {
                ReportPropertyChanging("AssignedLineManagerUserId");
                // The assigned manager id is required, in contrast to ActualLineManagerUserId
                // below, which accepts null.
                _AssignedLineManagerUserId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AssignedLineManagerUserId");
            }
        }

        private string _AssignedLineManagerUserId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string AssignedLineManagerFullName
        {
            get
            {
                return _AssignedLineManagerFullName;
            }
            set
            {
                ReportPropertyChanging("AssignedLineManagerFullName");
                // Null accepted, as the attribute marks this column nullable.
                _AssignedLineManagerFullName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssignedLineManagerFullName");
            }
        }

        private string _AssignedLineManagerFullName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string ActualLineManagerUserId
        {
            get
            {
                return _ActualLineManagerUserId;
            }
            set
            {
                ReportPropertyChanging("ActualLineManagerUserId");
                // Accepts null, so a record can exist with an assigned manager but no actual one
                // recorded.
                _ActualLineManagerUserId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ActualLineManagerUserId");
            }
        }

        private string _ActualLineManagerUserId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string ActualLineManagerFullName
        {
            get
            {
                return _ActualLineManagerFullName;
            }
            set
            {
                ReportPropertyChanging("ActualLineManagerFullName");
                // Nullable like the other full-name fields.
                _ActualLineManagerFullName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ActualLineManagerFullName");
            }
        }

        private string _ActualLineManagerFullName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public System.DateTime RequestedDate
        {
            get
            {
                return _RequestedDate;
            }
            set
            {
                ReportPropertyChanging("RequestedDate");
                // For DateTime this overload returns the value unchanged; no time zone or Kind
                // conversion happens here.
                _RequestedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestedDate");
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue until set, because the type is not nullable.
        /// </summary>
        private System.DateTime _RequestedDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public System.DateTime RequiredDate
        {
            get
            {
                return _RequiredDate;
            }
            set
            {
                ReportPropertyChanging("RequiredDate");
                // Same handling as RequestedDate; no ordering between the two dates is enforced in
                // this class.
                _RequiredDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequiredDate");
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue until set.
        /// </summary>
        private System.DateTime _RequiredDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string DeliveryLocation
        {
            get
            {
                return _DeliveryLocation;
            }
            set
            {
                ReportPropertyChanging("DeliveryLocation");
                // Required string; null throws.
                _DeliveryLocation = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DeliveryLocation");
            }
        }

        private string _DeliveryLocation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string ExtensionNumber
        {
            get
            {
                return _ExtensionNumber;
            }
            set
            {
                ReportPropertyChanging("ExtensionNumber");
                // Stored as a string, so any text passes; only null is rejected.
                _ExtensionNumber = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ExtensionNumber");
            }
        }

        private string _ExtensionNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // Required string; an empty string passes, since only null is checked.
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }

        private string _Description;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                ReportPropertyChanging("Remarks");
                // Optional text; null accepted.
                _Remarks = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
            }
        }

        private string _Remarks;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string D2Link
        {
            get
            {
                return _D2Link;
            }
            set
            {
                ReportPropertyChanging("D2Link");
                // Nullable; the value is stored as given, with no format check.
                _D2Link = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("D2Link");
            }
        }

        private string _D2Link;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> LineManagerApprovedFlag
        {
            get
            {
                return _LineManagerApprovedFlag;
            }
            set
            {
                ReportPropertyChanging("LineManagerApprovedFlag");
                // The Nullable<bool> overload keeps null, so the flag has three states: null, true
                // and false, and null stays distinct from false.
                _LineManagerApprovedFlag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LineManagerApprovedFlag");
            }
        }

        /// <summary>
        /// Null until set; the factory never sets it.
        /// </summary>
        private Nullable<bool> _LineManagerApprovedFlag;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> LineManagerActionDate
        {
            get
            {
                return _LineManagerActionDate;
            }
            set
            {
                ReportPropertyChanging("LineManagerActionDate");
                // Nullable date; null is kept as is rather than replaced with a default date.
                _LineManagerActionDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LineManagerActionDate");
            }
        }

        private Nullable<System.DateTime> _LineManagerActionDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string LineManagerComments
        {
            get
            {
                return _LineManagerComments;
            }
            set
            {
                ReportPropertyChanging("LineManagerComments");
                // Optional; null accepted.
                _LineManagerComments = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LineManagerComments");
            }
        }

        private string _LineManagerComments;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string ServiceProviderUserId
        {
            get
            {
                return _ServiceProviderUserId;
            }
            set
            {
                ReportPropertyChanging("ServiceProviderUserId");
                // Nullable id, unlike the required user id columns above.
                _ServiceProviderUserId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceProviderUserId");
            }
        }

        private string _ServiceProviderUserId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string ServiceProviderFullName
        {
            get
            {
                return _ServiceProviderFullName;
            }
            set
            {
                ReportPropertyChanging("ServiceProviderFullName");
                // Optional name; null accepted.
                _ServiceProviderFullName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceProviderFullName");
            }
        }

        private string _ServiceProviderFullName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> ServiceProviderCompletedFlag
        {
            get
            {
                return _ServiceProviderCompletedFlag;
            }
            set
            {
                ReportPropertyChanging("ServiceProviderCompletedFlag");
                // Same three-state handling as LineManagerApprovedFlag.
                _ServiceProviderCompletedFlag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ServiceProviderCompletedFlag");
            }
        }

        /// <summary>
        /// Null until a caller sets it.
        /// </summary>
        private Nullable<bool> _ServiceProviderCompletedFlag;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> ServiceProviderActionDate
        {
            get
            {
                return _ServiceProviderActionDate;
            }
            set
            {
                ReportPropertyChanging("ServiceProviderActionDate");
                // Nullable DateTime passes through unchanged.
                _ServiceProviderActionDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ServiceProviderActionDate");
            }
        }

        private Nullable<System.DateTime> _ServiceProviderActionDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string ServiceProviderComments
        {
            get
            {
                return _ServiceProviderComments;
            }
            set
            {
                ReportPropertyChanging("ServiceProviderComments");
                // Optional; null accepted.
                _ServiceProviderComments = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceProviderComments");
            }
        }

        private string _ServiceProviderComments;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string RequestNumber
        {
            get
            {
                return _RequestNumber;
            }
            set
            {
                ReportPropertyChanging("RequestNumber");
                // Nullable and not part of the key, so no uniqueness is enforced by this class.
                _RequestNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestNumber");
            }
        }

        private string _RequestNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string FileNames
        {
            get
            {
                return _FileNames;
            }
            set
            {
                ReportPropertyChanging("FileNames");
                // Stored as one string; any splitting into several names is left to callers.
                _FileNames = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FileNames");
            }
        }

        /// <summary>
        /// Backing field; null by default.
        /// </summary>
        private string _FileNames;

        #endregion

        #region Factory Method

        /// <summary>
        /// Create a new SpecialOfficeSupAndEquip object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="tAJobId">Initial value of the TAJobId property.</param>
        /// <param name="requestedByUserId">Initial value of the RequestedByUserId property.</param>
        /// <param name="requestedForUserId">Initial value of the RequestedForUserId property.</param>
        /// <param name="assignedLineManagerUserId">Initial value of the AssignedLineManagerUserId property.</param>
        /// <param name="requestedDate">Initial value of the RequestedDate property.</param>
        /// <param name="requiredDate">Initial value of the RequiredDate property.</param>
        /// <param name="deliveryLocation">Initial value of the DeliveryLocation property.</param>
        /// <param name="extensionNumber">Initial value of the ExtensionNumber property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        public static SpecialOfficeSupAndEquip CreateSpecialOfficeSupAndEquip(int id, string tAJobId, string requestedByUserId, string requestedForUserId, string assignedLineManagerUserId, System.DateTime requestedDate, System.DateTime requiredDate, string deliveryLocation, string extensionNumber, string description)
        {
            // Uses the implicit parameterless constructor, so the object is not attached to any
            // context yet.
            SpecialOfficeSupAndEquip specialOfficeSupAndEquip = new SpecialOfficeSupAndEquip();
            // Goes through the Id setter, so the equality check applies: an id of 0 leaves the
            // default in place without notifications.
            specialOfficeSupAndEquip.Id = id;
            // Each string assignment below runs SetValidValue with false, so a null for any of
            // these parameters throws.
            specialOfficeSupAndEquip.TAJobId = tAJobId;
            specialOfficeSupAndEquip.RequestedByUserId = requestedByUserId;
            specialOfficeSupAndEquip.RequestedForUserId = requestedForUserId;
            specialOfficeSupAndEquip.AssignedLineManagerUserId = assignedLineManagerUserId;
            // Both dates are stored as given; nothing compares RequiredDate with RequestedDate.
            specialOfficeSupAndEquip.RequestedDate = requestedDate;
            specialOfficeSupAndEquip.RequiredDate = requiredDate;
            specialOfficeSupAndEquip.DeliveryLocation = deliveryLocation;
            specialOfficeSupAndEquip.ExtensionNumber = extensionNumber;
            // Nullable properties such as Remarks, the flags and the action dates are not touched
            // and stay null.
            specialOfficeSupAndEquip.Description = description;

            // Returned detached; to be saved, the caller adds it to an ObjectContext.
            return specialOfficeSupAndEquip;
        }
        #endregion
    }
}
