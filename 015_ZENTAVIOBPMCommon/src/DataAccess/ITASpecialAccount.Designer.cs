using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZENTAVIO.BPM.Common.DataAccess
{
    #region Entities

    #region ITASpecialAccount
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="ITASpecialAccount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ITASpecialAccount : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ITASpecialAccount object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="requestedItemID">Initial value of the RequestedItemID property.</param>
        /// <param name="requestType">Initial value of the RequestType property.</param>
        /// <param name="cZentavioAccountFlag">Initial value of the CZentavioAccountFlag property.</param>
        /// <param name="eZentavioAccountFlag">Initial value of the EZentavioAccountFlag property.</param>
        /// <param name="specialAccountFlag">Initial value of the SpecialAccountFlag property.</param>
        /// <param name="saDbaAccountFlag">Initial value of the SaDbaAccountFlag property.</param>
        public static ITASpecialAccount CreateITASpecialAccount(int id, int requestedItemID, int requestType, global::System.String cZentavioAccountFlag, global::System.String eZentavioAccountFlag, global::System.String specialAccountFlag, global::System.String saDbaAccountFlag)
        {
            ITASpecialAccount itaSpecialAccount = new ITASpecialAccount();
            itaSpecialAccount.ID = id;
            itaSpecialAccount.RequestedItemID = requestedItemID;
            itaSpecialAccount.RequestType = requestType;
            itaSpecialAccount.CZentavioAccountFlag = cZentavioAccountFlag;
            itaSpecialAccount.EZentavioAccountFlag = eZentavioAccountFlag;
            itaSpecialAccount.SpecialAccountFlag = specialAccountFlag;
            itaSpecialAccount.SaDbaAccountFlag = saDbaAccountFlag;
            return itaSpecialAccount;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RequestedItemID
        {
            get
            {
                return _RequestedItemID;
            }
            set
            {
                OnRequestedItemIDChanging(value);
                ReportPropertyChanging("RequestedItemID");
                _RequestedItemID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestedItemID");
                OnRequestedItemIDChanged();
            }
        }
        private global::System.Int32 _RequestedItemID;
        partial void OnRequestedItemIDChanging(global::System.Int32 value);
        partial void OnRequestedItemIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RequestType
        {
            get
            {
                return _RequestType;
            }
            set
            {
                OnRequestTypeChanging(value);
                ReportPropertyChanging("RequestType");
                _RequestType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestType");
                OnRequestTypeChanged();
            }
        }
        private global::System.Int32 _RequestType;
        partial void OnRequestTypeChanging(global::System.Int32 value);
        partial void OnRequestTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CZentavioAccountFlag
        {
            get
            {
                return _CZentavioAccountFlag;
            }
            set
            {
                OnCZentavioAccountFlagChanging(value);
                ReportPropertyChanging("CZentavioAccountFlag");
                _CZentavioAccountFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CZentavioAccountFlag");
                OnCZentavioAccountFlagChanged();
            }
        }
        private global::System.String _CZentavioAccountFlag;
        partial void OnCZentavioAccountFlagChanging(global::System.String value);
        partial void OnCZentavioAccountFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CZentavioFirstName
        {
            get
            {
                return _CZentavioFirstName;
            }
            set
            {
                OnCZentavioFirstNameChanging(value);
                ReportPropertyChanging("CZentavioFirstName");
                _CZentavioFirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CZentavioFirstName");
                OnCZentavioFirstNameChanged();
            }
        }
        private global::System.String _CZentavioFirstName;
        partial void OnCZentavioFirstNameChanging(global::System.String value);
        partial void OnCZentavioFirstNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CZentavioLastName
        {
            get
            {
                return _CZentavioLastName;
            }
            set
            {
                OnCZentavioLastNameChanging(value);
                ReportPropertyChanging("CZentavioLastName");
                _CZentavioLastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CZentavioLastName");
                OnCZentavioLastNameChanged();
            }
        }
        private global::System.String _CZentavioLastName;
        partial void OnCZentavioLastNameChanging(global::System.String value);
        partial void OnCZentavioLastNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CZentavioIntExtFlag
        {
            get
            {
                return _CZentavioIntExtFlag;
            }
            set
            {
                OnCZentavioIntExtFlagChanging(value);
                ReportPropertyChanging("CZentavioIntExtFlag");
                _CZentavioIntExtFlag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CZentavioIntExtFlag");
                OnCZentavioIntExtFlagChanged();
            }
        }
        private global::System.String _CZentavioIntExtFlag;
        partial void OnCZentavioIntExtFlagChanging(global::System.String value);
        partial void OnCZentavioIntExtFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CZentavioBdaProdFlag
        {
            get
            {
                return _CZentavioBdaProdFlag;
            }
            set
            {
                OnCZentavioBdaProdFlagChanging(value);
                ReportPropertyChanging("CZentavioBdaProdFlag");
                _CZentavioBdaProdFlag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CZentavioBdaProdFlag");
                OnCZentavioBdaProdFlagChanged();
            }
        }
        private global::System.String _CZentavioBdaProdFlag;
        partial void OnCZentavioBdaProdFlagChanging(global::System.String value);
        partial void OnCZentavioBdaProdFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CZentavioBdaUAFlag
        {
            get
            {
                return _CZentavioBdaUAFlag;
            }
            set
            {
                OnCZentavioBdaUAFlagChanging(value);
                ReportPropertyChanging("CZentavioBdaUAFlag");
                _CZentavioBdaUAFlag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CZentavioBdaUAFlag");
                OnCZentavioBdaUAFlagChanged();
            }
        }
        private global::System.String _CZentavioBdaUAFlag;
        partial void OnCZentavioBdaUAFlagChanging(global::System.String value);
        partial void OnCZentavioBdaUAFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CZentavioBdiProdFlag
        {
            get
            {
                return _CZentavioBdiProdFlag;
            }
            set
            {
                OnCZentavioBdiProdFlagChanging(value);
                ReportPropertyChanging("CZentavioBdiProdFlag");
                _CZentavioBdiProdFlag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CZentavioBdiProdFlag");
                OnCZentavioBdiProdFlagChanged();
            }
        }
        private global::System.String _CZentavioBdiProdFlag;
        partial void OnCZentavioBdiProdFlagChanging(global::System.String value);
        partial void OnCZentavioBdiProdFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CZentavioBdiUAFlag
        {
            get
            {
                return _CZentavioBdiUAFlag;
            }
            set
            {
                OnCZentavioBdiUAFlagChanging(value);
                ReportPropertyChanging("CZentavioBdiUAFlag");
                _CZentavioBdiUAFlag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CZentavioBdiUAFlag");
                OnCZentavioBdiUAFlagChanged();
            }
        }
        private global::System.String _CZentavioBdiUAFlag;
        partial void OnCZentavioBdiUAFlagChanging(global::System.String value);
        partial void OnCZentavioBdiUAFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CZentavioUserName
        {
            get
            {
                return _CZentavioUserName;
            }
            set
            {
                OnCZentavioUserNameChanging(value);
                ReportPropertyChanging("CZentavioUserName");
                _CZentavioUserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CZentavioUserName");
                OnCZentavioUserNameChanged();
            }
        }
        private global::System.String _CZentavioUserName;
        partial void OnCZentavioUserNameChanging(global::System.String value);
        partial void OnCZentavioUserNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EZentavioAccountFlag
        {
            get
            {
                return _EZentavioAccountFlag;
            }
            set
            {
                OnEZentavioAccountFlagChanging(value);
                ReportPropertyChanging("EZentavioAccountFlag");
                _EZentavioAccountFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EZentavioAccountFlag");
                OnEZentavioAccountFlagChanged();
            }
        }
        private global::System.String _EZentavioAccountFlag;
        partial void OnEZentavioAccountFlagChanging(global::System.String value);
        partial void OnEZentavioAccountFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EZentavioIntExtFlag
        {
            get
            {
                return _EZentavioIntExtFlag;
            }
            set
            {
                OnEZentavioIntExtFlagChanging(value);
                ReportPropertyChanging("EZentavioIntExtFlag");
                _EZentavioIntExtFlag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EZentavioIntExtFlag");
                OnEZentavioIntExtFlagChanged();
            }
        }
        private global::System.String _EZentavioIntExtFlag;
        partial void OnEZentavioIntExtFlagChanging(global::System.String value);
        partial void OnEZentavioIntExtFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EZentavioFirstName
        {
            get
            {
                return _EZentavioFirstName;
            }
            set
            {
                OnEZentavioFirstNameChanging(value);
                ReportPropertyChanging("EZentavioFirstName");
                _EZentavioFirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EZentavioFirstName");
                OnEZentavioFirstNameChanged();
            }
        }
        private global::System.String _EZentavioFirstName;
        partial void OnEZentavioFirstNameChanging(global::System.String value);
        partial void OnEZentavioFirstNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EZentavioLastName
        {
            get
            {
                return _EZentavioLastName;
            }
            set
            {
                OnEZentavioLastNameChanging(value);
                ReportPropertyChanging("EZentavioLastName");
                _EZentavioLastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EZentavioLastName");
                OnEZentavioLastNameChanged();
            }
        }
        private global::System.String _EZentavioLastName;
        partial void OnEZentavioLastNameChanging(global::System.String value);
        partial void OnEZentavioLastNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EZentavioOldFirstName
        {
            get
            {
                return _EZentavioOldFirstName;
            }
            set
            {
                OnEZentavioOldFirstNameChanging(value);
                ReportPropertyChanging("EZentavioOldFirstName");
                _EZentavioOldFirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EZentavioOldFirstName");
                OnEZentavioOldFirstNameChanged();
            }
        }
        private global::System.String _EZentavioOldFirstName;
        partial void OnEZentavioOldFirstNameChanging(global::System.String value);
        partial void OnEZentavioOldFirstNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EZentavioOldLastName
        {
            get
            {
                return _EZentavioOldLastName;
            }
            set
            {
                OnEZentavioOldLastNameChanging(value);
                ReportPropertyChanging("EZentavioOldLastName");
                _EZentavioOldLastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EZentavioOldLastName");
                OnEZentavioOldLastNameChanged();
            }
        }
        private global::System.String _EZentavioOldLastName;
        partial void OnEZentavioOldLastNameChanging(global::System.String value);
        partial void OnEZentavioOldLastNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EZentavioOrganisation
        {
            get
            {
                return _EZentavioOrganisation;
            }
            set
            {
                OnEZentavioOrganisationChanging(value);
                ReportPropertyChanging("EZentavioOrganisation");
                _EZentavioOrganisation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EZentavioOrganisation");
                OnEZentavioOrganisationChanged();
            }
        }
        private global::System.String _EZentavioOrganisation;
        partial void OnEZentavioOrganisationChanging(global::System.String value);
        partial void OnEZentavioOrganisationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EZentavioUserName
        {
            get
            {
                return _EZentavioUserName;
            }
            set
            {
                OnEZentavioUserNameChanging(value);
                ReportPropertyChanging("EZentavioUserName");
                _EZentavioUserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EZentavioUserName");
                OnEZentavioUserNameChanged();
            }
        }
        private global::System.String _EZentavioUserName;
        partial void OnEZentavioUserNameChanging(global::System.String value);
        partial void OnEZentavioUserNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EZentavioEmailAddress
        {
            get
            {
                return _EZentavioEmailAddress;
            }
            set
            {
                OnEZentavioEmailAddressChanging(value);
                ReportPropertyChanging("EZentavioEmailAddress");
                _EZentavioEmailAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EZentavioEmailAddress");
                OnEZentavioEmailAddressChanged();
            }
        }
        private global::System.String _EZentavioEmailAddress;
        partial void OnEZentavioEmailAddressChanging(global::System.String value);
        partial void OnEZentavioEmailAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SpecialAccountFlag
        {
            get
            {
                return _SpecialAccountFlag;
            }
            set
            {
                OnSpecialAccountFlagChanging(value);
                ReportPropertyChanging("SpecialAccountFlag");
                _SpecialAccountFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SpecialAccountFlag");
                OnSpecialAccountFlagChanged();
            }
        }
        private global::System.String _SpecialAccountFlag;
        partial void OnSpecialAccountFlagChanging(global::System.String value);
        partial void OnSpecialAccountFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SpecialAccountPrefix
        {
            get
            {
                return _SpecialAccountPrefix;
            }
            set
            {
                OnSpecialAccountPrefixChanging(value);
                ReportPropertyChanging("SpecialAccountPrefix");
                _SpecialAccountPrefix = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpecialAccountPrefix");
                OnSpecialAccountPrefixChanged();
            }
        }
        private global::System.String _SpecialAccountPrefix;
        partial void OnSpecialAccountPrefixChanging(global::System.String value);
        partial void OnSpecialAccountPrefixChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SpecialAccountName
        {
            get
            {
                return _SpecialAccountName;
            }
            set
            {
                OnSpecialAccountNameChanging(value);
                ReportPropertyChanging("SpecialAccountName");
                _SpecialAccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpecialAccountName");
                OnSpecialAccountNameChanged();
            }
        }
        private global::System.String _SpecialAccountName;
        partial void OnSpecialAccountNameChanging(global::System.String value);
        partial void OnSpecialAccountNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SpecialAccountMailboxNeededFlag
        {
            get
            {
                return _SpecialAccountMailboxNeededFlag;
            }
            set
            {
                OnSpecialAccountMailboxNeededFlagChanging(value);
                ReportPropertyChanging("SpecialAccountMailboxNeededFlag");
                _SpecialAccountMailboxNeededFlag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpecialAccountMailboxNeededFlag");
                OnSpecialAccountMailboxNeededFlagChanged();
            }
        }
        private global::System.String _SpecialAccountMailboxNeededFlag;
        partial void OnSpecialAccountMailboxNeededFlagChanging(global::System.String value);
        partial void OnSpecialAccountMailboxNeededFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SpecialAccountMailboxOnlyFlag
        {
            get
            {
                return _SpecialAccountMailboxOnlyFlag;
            }
            set
            {
                OnSpecialAccountMailboxOnlyFlagChanging(value);
                ReportPropertyChanging("SpecialAccountMailboxOnlyFlag");
                _SpecialAccountMailboxOnlyFlag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpecialAccountMailboxOnlyFlag");
                OnSpecialAccountMailboxOnlyFlagChanged();
            }
        }
        private global::System.String _SpecialAccountMailboxOnlyFlag;
        partial void OnSpecialAccountMailboxOnlyFlagChanging(global::System.String value);
        partial void OnSpecialAccountMailboxOnlyFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SpecialAccountOwnerName1
        {
            get
            {
                return _SpecialAccountOwnerName1;
            }
            set
            {
                OnSpecialAccountOwnerName1Changing(value);
                ReportPropertyChanging("SpecialAccountOwnerName1");
                _SpecialAccountOwnerName1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpecialAccountOwnerName1");
                OnSpecialAccountOwnerName1Changed();
            }
        }
        private global::System.String _SpecialAccountOwnerName1;
        partial void OnSpecialAccountOwnerName1Changing(global::System.String value);
        partial void OnSpecialAccountOwnerName1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SpecialAccountOwnerName2
        {
            get
            {
                return _SpecialAccountOwnerName2;
            }
            set
            {
                OnSpecialAccountOwnerName2Changing(value);
                ReportPropertyChanging("SpecialAccountOwnerName2");
                _SpecialAccountOwnerName2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpecialAccountOwnerName2");
                OnSpecialAccountOwnerName2Changed();
            }
        }
        private global::System.String _SpecialAccountOwnerName2;
        partial void OnSpecialAccountOwnerName2Changing(global::System.String value);
        partial void OnSpecialAccountOwnerName2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SaDbaAccountFlag
        {
            get
            {
                return _SaDbaAccountFlag;
            }
            set
            {
                OnSaDbaAccountFlagChanging(value);
                ReportPropertyChanging("SaDbaAccountFlag");
                _SaDbaAccountFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SaDbaAccountFlag");
                OnSaDbaAccountFlagChanged();
            }
        }
        private global::System.String _SaDbaAccountFlag;
        partial void OnSaDbaAccountFlagChanging(global::System.String value);
        partial void OnSaDbaAccountFlagChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SaDbaType
        {
            get
            {
                return _SaDbaType;
            }
            set
            {
                OnSaDbaTypeChanging(value);
                ReportPropertyChanging("SaDbaType");
                _SaDbaType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SaDbaType");
                OnSaDbaTypeChanged();
            }
        }
        private global::System.String _SaDbaType;
        partial void OnSaDbaTypeChanging(global::System.String value);
        partial void OnSaDbaTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SaDbaInfo
        {
            get
            {
                return _SaDbaInfo;
            }
            set
            {
                OnSaDbaInfoChanging(value);
                ReportPropertyChanging("SaDbaInfo");
                _SaDbaInfo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SaDbaInfo");
                OnSaDbaInfoChanged();
            }
        }
        private global::System.String _SaDbaInfo;
        partial void OnSaDbaInfoChanging(global::System.String value);
        partial void OnSaDbaInfoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EZentavioAccountName
        {
            get
            {
                return _EZentavioAccountName;
            }
            set
            {
                OnEZentavioAccountNameChanging(value);
                ReportPropertyChanging("EZentavioAccountName");
                _EZentavioAccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EZentavioAccountName");
                OnEZentavioAccountNameChanged();
            }
        }
        private global::System.String _EZentavioAccountName;
        partial void OnEZentavioAccountNameChanging(global::System.String value);
        partial void OnEZentavioAccountNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EZentavioOldAccountName
        {
            get
            {
                return _EZentavioOldAccountName;
            }
            set
            {
                OnEZentavioOldAccountNameChanging(value);
                ReportPropertyChanging("EZentavioOldAccountName");
                _EZentavioOldAccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EZentavioOldAccountName");
                OnEZentavioOldAccountNameChanged();
            }
        }
        private global::System.String _EZentavioOldAccountName;
        partial void OnEZentavioOldAccountNameChanging(global::System.String value);
        partial void OnEZentavioOldAccountNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EZentavioOldUserName
        {
            get
            {
                return _EZentavioOldUserName;
            }
            set
            {
                OnEZentavioOldUserNameChanging(value);
                ReportPropertyChanging("EZentavioOldUserName");
                _EZentavioOldUserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EZentavioOldUserName");
                OnEZentavioOldUserNameChanged();
            }
        }
        private global::System.String _EZentavioOldUserName;
        partial void OnEZentavioOldUserNameChanging(global::System.String value);
        partial void OnEZentavioOldUserNameChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_ITASpecialAccount_ITARequestedItems", "ITARequestedItems")]
        public ITARequestedItems ITARequestedItems
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITASpecialAccount_ITARequestedItems", "ITARequestedItems").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITASpecialAccount_ITARequestedItems", "ITARequestedItems").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ITARequestedItems> ITARequestedItemsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITASpecialAccount_ITARequestedItems", "ITARequestedItems");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ITARequestedItems>("ZENTAVIOModel.FK_ITASpecialAccount_ITARequestedItems", "ITARequestedItems", value);
                }
            }
        }

        #endregion

    }
    #endregion
    
    #endregion

}
