namespace ZENTAVIO.BPM.Common.DataAccess {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ZENTAVIOModel", Name="NewStarterSelectedCandidate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NewStarterSelectedCandidate : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new NewStarterSelectedCandidate object.
        /// </summary>
        /// <param name="tAJobId">Initial value of the TAJobId property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="gender">Initial value of the Gender property.</param>
        /// <param name="preferredLanguage">Initial value of the PreferredLanguage property.</param>
        /// <param name="visaFlag">Initial value of the VisaFlag property.</param>
        /// <param name="relocationFlag">Initial value of the RelocationFlag property.</param>
        /// <param name="submittedFlag">Initial value of the SubmittedFlag property.</param>
        /// <param name="sendToFlag">Initial value of the SendToFlag property.</param>
        /// <param name="contactedAtFlag">Initial value of the ContactedAtFlag property.</param>
        /// <param name="peopleSoftRefId">Initial value of the PeopleSoftRefId property.</param>
        /// <param name="medicalAssessmentFlag">Initial value of the MedicalAssessmentFlag property.</param>
        public static NewStarterSelectedCandidate CreateNewStarterSelectedCandidate(global::System.String tAJobId, global::System.String lastName, global::System.String firstName, global::System.String gender, global::System.String preferredLanguage, global::System.String visaFlag, global::System.String relocationFlag, global::System.String submittedFlag, global::System.String sendToFlag, global::System.String contactedAtFlag, global::System.Int32 peopleSoftRefId, global::System.String medicalAssessmentFlag) {
            // Builds the instance with the parameterless constructor and then assigns through the
            // public setters, not the backing fields, so each assignment runs the same hooks,
            // change reports and null checks as any later edit. The twelve parameters match the
            // twelve properties declared IsNullable=false, namely eleven strings plus
            // PeopleSoftRefId, so every nullable property on the returned object is still null.
            NewStarterSelectedCandidate newStarterSelectedCandidate = new NewStarterSelectedCandidate();
            // The key is assigned first. A newly constructed instance belongs to no object context
            // yet, so the key change reported here reaches no state manager and cannot be refused
            // the way a change to a tracked entity's key is.
            newStarterSelectedCandidate.TAJobId = tAJobId;
            newStarterSelectedCandidate.LastName = lastName;
            // Assignments run in parameter order and stop at the first null required string. For
            // example, tAJobId "J1", lastName "Doe" and firstName null set TAJobId and LastName,
            // then SetValidValue throws ConstraintException on this line, so the half-filled
            // object never reaches the caller.
            newStarterSelectedCandidate.FirstName = firstName;
            newStarterSelectedCandidate.Gender = gender;
            newStarterSelectedCandidate.PreferredLanguage = preferredLanguage;
            newStarterSelectedCandidate.VisaFlag = visaFlag;
            newStarterSelectedCandidate.RelocationFlag = relocationFlag;
            newStarterSelectedCandidate.SubmittedFlag = submittedFlag;
            newStarterSelectedCandidate.SendToFlag = sendToFlag;
            newStarterSelectedCandidate.ContactedAtFlag = contactedAtFlag;
            // The only non-string argument. As an Int32 it has no null case, and any value,
            // including 0 or a negative number, is stored unchanged.
            newStarterSelectedCandidate.PeopleSoftRefId = peopleSoftRefId;
            newStarterSelectedCandidate.MedicalAssessmentFlag = medicalAssessmentFlag;
            // The entity comes back detached. It is tracked only after the caller adds it to or
            // attaches it to an object context, and from then on its setters' change reports reach
            // the state manager.
            return newStarterSelectedCandidate;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TAJobId {
            // Returns the cached key with no call to the change tracker. It is null on an instance
            // made with new until the setter or the factory assigns it.
            get {
                return _TAJobId;
            }
            set {
                // This is the only scalar setter that compares before doing anything. The string
                // != operator is ordinal and case-sensitive, so assigning "J1" over "J1" skips
                // both hooks and both reports, while assigning "j1" over "J1" counts as a change
                // and goes through all of them.
                if (_TAJobId != value) {
                    OnTAJobIdChanging(value);
                    // TAJobId is the entity key (EntityKeyProperty=true). The Entity Framework
                    // state manager does not let the key of a tracked entity change, and that
                    // refusal is raised from this report, before the field is touched.
                    ReportPropertyChanging("TAJobId");
                    // Passing false makes SetValidValue throw ConstraintException on null, so the
                    // key can never become null through this property. An empty string is not null
                    // and is accepted.
                    _TAJobId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TAJobId");
                    // The Changed hook runs only after the new value is stored and reported, so an
                    // implementation of it reads the updated TAJobId. It is skipped if
                    // SetValidValue threw on the line above.
                    OnTAJobIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key. In this class only the TAJobId setter writes it, so every
        /// write goes through the equality guard, the null check and the change reports.
        /// </summary>
        private global::System.String _TAJobId;
        /// <summary>
        /// Both partial methods have no body here. If no other part of this partial class
        /// implements them, calls to them do nothing. An implementation of the Changing hook gets
        /// the raw proposed value before the null check and can throw to stop the assignment before
        /// anything is reported.
        /// </summary>
        partial void OnTAJobIdChanging(global::System.String value);
        partial void OnTAJobIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TitleId {
            get {
                return _TitleId;
            }
            set {
                // Unlike TAJobId, this setter does not compare old and new values. Assigning the
                // current TitleId again still runs both hooks and sends both change reports.
                OnTitleIdChanging(value);
                ReportPropertyChanging("TitleId");
                // For Nullable<int>, the one-argument SetValidValue overload has no null check.
                // Null is accepted and clears the value: setting 5 and then null leaves _TitleId
                // without a value.
                _TitleId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TitleId");
                // The tracker pairs this call with the ReportPropertyChanging for the same name
                // above it. Calling Changed without a matching Changing is rejected, so the two
                // reports must stay in this order and use the same name.
                OnTitleIdChanged();
            }
        }
        /// <summary>
        /// A Nullable&lt;int&gt; field starts with no value, so TitleId reads as null on a new
        /// instance and after the factory, which does not set it.
        /// </summary>
        private Nullable<global::System.Int32> _TitleId;
        partial void OnTitleIdChanging(Nullable<global::System.Int32> value);
        partial void OnTitleIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LastName {
            get {
                return _LastName;
            }
            set {
                // The Changing hook and the Changing report both run before validation, so a null
                // LastName has already been announced to the tracker by the time the check below
                // rejects it.
                OnLastNameChanging(value);
                ReportPropertyChanging("LastName");
                // With false, null throws ConstraintException here. The field keeps its previous
                // value, and the Changed report and Changed hook that follow are skipped.
                _LastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastName");
                OnLastNameChanged();
            }
        }
        /// <summary>
        /// Starts as null even though LastName is declared non-nullable. The null rule applies only
        /// to writes through the setter, not to the field's initial value.
        /// </summary>
        private global::System.String _LastName;
        partial void OnLastNameChanging(global::System.String value);
        partial void OnLastNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FirstName {
            get {
                return _FirstName;
            }
            set {
                OnFirstNameChanging(value);
                ReportPropertyChanging("FirstName");
                // Same required-string rule as LastName: "" is stored, null throws. An
                // OnFirstNameChanging implementation therefore can see a null value just before it
                // is rejected.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PreferredFirstName {
            get {
                return _PreferredFirstName;
            }
            set {
                OnPreferredFirstNameChanging(value);
                ReportPropertyChanging("PreferredFirstName");
                // With true, null is stored as given. A preferred first name set earlier can be
                // cleared this way, which is not possible for FirstName.
                _PreferredFirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PreferredFirstName");
                OnPreferredFirstNameChanged();
            }
        }
        private global::System.String _PreferredFirstName;
        partial void OnPreferredFirstNameChanging(global::System.String value);
        partial void OnPreferredFirstNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Gender {
            get {
                return _Gender;
            }
            set {
                OnGenderChanging(value);
                ReportPropertyChanging("Gender");
                // Required, but its content is not checked here. Any non-null text, including ""
                // or an unexpected code, is stored as given, and nothing in this class limits the
                // allowed values.
                _Gender = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Gender");
                OnGenderChanged();
            }
        }
        private global::System.String _Gender;
        partial void OnGenderChanging(global::System.String value);
        partial void OnGenderChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MaritalStatusId {
            get {
                return _MaritalStatusId;
            }
            set {
                OnMaritalStatusIdChanging(value);
                ReportPropertyChanging("MaritalStatusId");
                // Optional integer with no range check. 0, negative ids and null are all stored as
                // given.
                _MaritalStatusId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaritalStatusId");
                OnMaritalStatusIdChanged();
            }
        }
        private Nullable<global::System.Int32> _MaritalStatusId;
        partial void OnMaritalStatusIdChanging(Nullable<global::System.Int32> value);
        partial void OnMaritalStatusIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PreferredLanguage {
            get {
                return _PreferredLanguage;
            }
            set {
                OnPreferredLanguageChanging(value);
                ReportPropertyChanging("PreferredLanguage");
                // Required string. The factory sets it along with the other non-nullable values,
                // and after that a null assignment here throws ConstraintException and leaves the
                // old language in place.
                _PreferredLanguage = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PreferredLanguage");
                OnPreferredLanguageChanged();
            }
        }
        private global::System.String _PreferredLanguage;
        partial void OnPreferredLanguageChanging(global::System.String value);
        partial void OnPreferredLanguageChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateOfBirth {
            get {
                return _DateOfBirth;
            }
            set {
                OnDateOfBirthChanging(value);
                ReportPropertyChanging("DateOfBirth");
                // A DateTime? passes SetValidValue unchanged, including its time of day and Kind.
                // This class neither strips the time nor checks whether the date lies in the past.
                _DateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateOfBirth");
                OnDateOfBirthChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateOfBirth;
        partial void OnDateOfBirthChanging(Nullable<global::System.DateTime> value);
        partial void OnDateOfBirthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CountryOfBirthId {
            get {
                return _CountryOfBirthId;
            }
            set {
                OnCountryOfBirthIdChanging(value);
                ReportPropertyChanging("CountryOfBirthId");
                // Only the scalar id is written. Nothing in this setter reads or changes any of
                // the navigation properties further down, even those that return
                // NewStarterCountries.
                _CountryOfBirthId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CountryOfBirthId");
                OnCountryOfBirthIdChanged();
            }
        }
        private Nullable<global::System.Int32> _CountryOfBirthId;
        partial void OnCountryOfBirthIdChanging(Nullable<global::System.Int32> value);
        partial void OnCountryOfBirthIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CountryOfCitizenshipId {
            get {
                return _CountryOfCitizenshipId;
            }
            set {
                OnCountryOfCitizenshipIdChanging(value);
                ReportPropertyChanging("CountryOfCitizenshipId");
                // Optional like CountryOfBirthId and stored independently of it, so the two ids
                // may hold equal or different values without any check here.
                _CountryOfCitizenshipId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CountryOfCitizenshipId");
                OnCountryOfCitizenshipIdChanged();
            }
        }
        private Nullable<global::System.Int32> _CountryOfCitizenshipId;
        partial void OnCountryOfCitizenshipIdChanging(Nullable<global::System.Int32> value);
        partial void OnCountryOfCitizenshipIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PassportNumber {
            get {
                return _PassportNumber;
            }
            set {
                OnPassportNumberChanging(value);
                ReportPropertyChanging("PassportNumber");
                // Optional text with no format or length check in this class. Whitespace, mixed
                // case or "" are stored exactly as given.
                _PassportNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PassportNumber");
                OnPassportNumberChanged();
            }
        }
        private global::System.String _PassportNumber;
        partial void OnPassportNumberChanging(global::System.String value);
        partial void OnPassportNumberChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SectorId {
            get {
                return _SectorId;
            }
            set {
                OnSectorIdChanging(value);
                ReportPropertyChanging("SectorId");
                // Nullable id stored as given. Clearing it to null runs the same hooks and reports
                // as setting a value.
                _SectorId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SectorId");
                OnSectorIdChanged();
            }
        }
        private Nullable<global::System.Int32> _SectorId;
        partial void OnSectorIdChanging(Nullable<global::System.Int32> value);
        partial void OnSectorIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CompanyHiredFrom {
            get {
                return _CompanyHiredFrom;
            }
            set {
                OnCompanyHiredFromChanging(value);
                ReportPropertyChanging("CompanyHiredFrom");
                // Optional free text, stored as given; null clears it.
                _CompanyHiredFrom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyHiredFrom");
                OnCompanyHiredFromChanged();
            }
        }
        private global::System.String _CompanyHiredFrom;
        partial void OnCompanyHiredFromChanging(global::System.String value);
        partial void OnCompanyHiredFromChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LoginID {
            get {
                return _LoginID;
            }
            set {
                OnLoginIDChanging(value);
                ReportPropertyChanging("LoginID");
                // Optional string id. Unlike TAJobId, changing it is not subject to the key rule,
                // because EntityKeyProperty is false.
                _LoginID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LoginID");
                OnLoginIDChanged();
            }
        }
        private global::System.String _LoginID;
        partial void OnLoginIDChanging(global::System.String value);
        partial void OnLoginIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EmployeeID {
            get {
                return _EmployeeID;
            }
            set {
                OnEmployeeIDChanging(value);
                ReportPropertyChanging("EmployeeID");
                // Kept as a string, unlike the Int32 PeopleSoftRefId, so a value such as "007"
                // keeps its leading zeros exactly as typed.
                _EmployeeID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmployeeID");
                OnEmployeeIDChanged();
            }
        }
        private global::System.String _EmployeeID;
        partial void OnEmployeeIDChanging(global::System.String value);
        partial void OnEmployeeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email {
            get {
                return _Email;
            }
            set {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                // No address format check here: any string, or null, is accepted. Email is stored
                // separately from homeEmailAddress and officeEmailAddress, and no code in this
                // class copies one into another.
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String homeStreet {
            get {
                return _homeStreet;
            }
            set {
                OnhomeStreetChanging(value);
                // The name passed to ReportPropertyChanging has to match this CLR property
                // exactly, lowercase h included. The tracker looks the member up by that name, so
                // "HomeStreet" here would not find a property of this type and would be rejected.
                ReportPropertyChanging("homeStreet");
                _homeStreet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homeStreet");
                OnhomeStreetChanged();
            }
        }
        private global::System.String _homeStreet;
        partial void OnhomeStreetChanging(global::System.String value);
        partial void OnhomeStreetChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String homeCity {
            get {
                return _homeCity;
            }
            set {
                OnhomeCityChanging(value);
                ReportPropertyChanging("homeCity");
                // Like every home address field, this one is optional. Each field is set on its
                // own, so a city can be stored without a street or postcode.
                _homeCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homeCity");
                OnhomeCityChanged();
            }
        }
        private global::System.String _homeCity;
        partial void OnhomeCityChanging(global::System.String value);
        partial void OnhomeCityChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String homeCantonState {
            get {
                return _homeCantonState;
            }
            set {
                OnhomeCantonStateChanging(value);
                ReportPropertyChanging("homeCantonState");
                // Optional text for the home region. It is passed to the change reports under its
                // exact lowercase-led name.
                _homeCantonState = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homeCantonState");
                OnhomeCantonStateChanged();
            }
        }
        private global::System.String _homeCantonState;
        partial void OnhomeCantonStateChanging(global::System.String value);
        partial void OnhomeCantonStateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> homeCountry {
            get {
                return _homeCountry;
            }
            set {
                OnhomeCountryChanging(value);
                ReportPropertyChanging("homeCountry");
                // The only home address field that is a Nullable<int> rather than a string. null
                // clears it, and no range check applies.
                _homeCountry = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("homeCountry");
                OnhomeCountryChanged();
            }
        }
        private Nullable<global::System.Int32> _homeCountry;
        partial void OnhomeCountryChanging(Nullable<global::System.Int32> value);
        partial void OnhomeCountryChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String homePostCode {
            get {
                return _homePostCode;
            }
            set {
                OnhomePostCodeChanging(value);
                ReportPropertyChanging("homePostCode");
                // Held as text, so a postcode such as "01234" keeps its leading zero and may
                // contain letters or spaces.
                _homePostCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homePostCode");
                OnhomePostCodeChanged();
            }
        }
        private global::System.String _homePostCode;
        partial void OnhomePostCodeChanging(global::System.String value);
        partial void OnhomePostCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String homeFixedPhone {
            get {
                return _homeFixedPhone;
            }
            set {
                OnhomeFixedPhoneChanging(value);
                ReportPropertyChanging("homeFixedPhone");
                // Phone numbers are plain optional strings. Formatting characters such as "+",
                // spaces or dashes are kept as entered.
                _homeFixedPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homeFixedPhone");
                OnhomeFixedPhoneChanged();
            }
        }
        private global::System.String _homeFixedPhone;
        partial void OnhomeFixedPhoneChanging(global::System.String value);
        partial void OnhomeFixedPhoneChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String homeMobilePhone {
            get {
                return _homeMobilePhone;
            }
            set {
                OnhomeMobilePhoneChanging(value);
                ReportPropertyChanging("homeMobilePhone");
                // Optional and independent of homeFixedPhone. Either, both or neither may be set.
                _homeMobilePhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homeMobilePhone");
                OnhomeMobilePhoneChanged();
            }
        }
        private global::System.String _homeMobilePhone;
        partial void OnhomeMobilePhoneChanging(global::System.String value);
        partial void OnhomeMobilePhoneChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String homeEmailAddress {
            get {
                return _homeEmailAddress;
            }
            set {
                OnhomeEmailAddressChanging(value);
                ReportPropertyChanging("homeEmailAddress");
                // Stored in its own field, separate from Email and officeEmailAddress. Setting one
                // of them never changes another here.
                _homeEmailAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("homeEmailAddress");
                OnhomeEmailAddressChanged();
            }
        }
        private global::System.String _homeEmailAddress;
        partial void OnhomeEmailAddressChanging(global::System.String value);
        partial void OnhomeEmailAddressChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String officeStreet {
            get {
                return _officeStreet;
            }
            set {
                OnofficeStreetChanging(value);
                ReportPropertyChanging("officeStreet");
                // The office address fields repeat the home set one for one and share no state
                // with it. Changing officeStreet leaves homeStreet untouched.
                _officeStreet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("officeStreet");
                OnofficeStreetChanged();
            }
        }
        private global::System.String _officeStreet;
        partial void OnofficeStreetChanging(global::System.String value);
        partial void OnofficeStreetChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String officeCity {
            get {
                return _officeCity;
            }
            set {
                OnofficeCityChanging(value);
                ReportPropertyChanging("officeCity");
                _officeCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("officeCity");
                OnofficeCityChanged();
            }
        }
        private global::System.String _officeCity;
        partial void OnofficeCityChanging(global::System.String value);
        partial void OnofficeCityChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String officeCantonState {
            get {
                return _officeCantonState;
            }
            set {
                OnofficeCantonStateChanging(value);
                ReportPropertyChanging("officeCantonState");
                // Optional text under an exact lowercase-led reported name, like its home
                // counterpart.
                _officeCantonState = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("officeCantonState");
                OnofficeCantonStateChanged();
            }
        }
        private global::System.String _officeCantonState;
        partial void OnofficeCantonStateChanging(global::System.String value);
        partial void OnofficeCantonStateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> officeCountry {
            get {
                return _officeCountry;
            }
            set {
                OnofficeCountryChanging(value);
                ReportPropertyChanging("officeCountry");
                // Integer id, like homeCountry, accepting null. It is stored independently of the
                // navigation properties.
                _officeCountry = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("officeCountry");
                OnofficeCountryChanged();
            }
        }
        private Nullable<global::System.Int32> _officeCountry;
        partial void OnofficeCountryChanging(Nullable<global::System.Int32> value);
        partial void OnofficeCountryChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String officePostCode {
            get {
                return _officePostCode;
            }
            set {
                OnofficePostCodeChanging(value);
                ReportPropertyChanging("officePostCode");
                // Text, so leading zeros and letters in a postcode are preserved.
                _officePostCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("officePostCode");
                OnofficePostCodeChanged();
            }
        }
        private global::System.String _officePostCode;
        partial void OnofficePostCodeChanging(global::System.String value);
        partial void OnofficePostCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String officeFixedPhone {
            get {
                return _officeFixedPhone;
            }
            set {
                OnofficeFixedPhoneChanging(value);
                ReportPropertyChanging("officeFixedPhone");
                _officeFixedPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("officeFixedPhone");
                OnofficeFixedPhoneChanged();
            }
        }
        private global::System.String _officeFixedPhone;
        partial void OnofficeFixedPhoneChanging(global::System.String value);
        partial void OnofficeFixedPhoneChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String officeMobilePhone {
            get {
                return _officeMobilePhone;
            }
            set {
                OnofficeMobilePhoneChanging(value);
                ReportPropertyChanging("officeMobilePhone");
                _officeMobilePhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("officeMobilePhone");
                OnofficeMobilePhoneChanged();
            }
        }
        private global::System.String _officeMobilePhone;
        partial void OnofficeMobilePhoneChanging(global::System.String value);
        partial void OnofficeMobilePhoneChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String officeEmailAddress {
            get {
                return _officeEmailAddress;
            }
            set {
                OnofficeEmailAddressChanging(value);
                ReportPropertyChanging("officeEmailAddress");
                // Optional and independent of Email and homeEmailAddress.
                _officeEmailAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("officeEmailAddress");
                OnofficeEmailAddressChanged();
            }
        }
        private global::System.String _officeEmailAddress;
        partial void OnofficeEmailAddressChanging(global::System.String value);
        partial void OnofficeEmailAddressChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VisaFlag {
            get {
                return _VisaFlag;
            }
            set {
                OnVisaFlagChanging(value);
                ReportPropertyChanging("VisaFlag");
                // Required string that the factory must be given. A later null assignment throws
                // ConstraintException, and only non-null content is accepted, without checking
                // what the text is.
                _VisaFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VisaFlag");
                OnVisaFlagChanged();
            }
        }
        private global::System.String _VisaFlag;
        partial void OnVisaFlagChanging(global::System.String value);
        partial void OnVisaFlagChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HRAdminUserId {
            get {
                return _HRAdminUserId;
            }
            set {
                OnHRAdminUserIdChanging(value);
                ReportPropertyChanging("HRAdminUserId");
                // Optional string id. Assigning null is allowed and clears it.
                _HRAdminUserId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HRAdminUserId");
                OnHRAdminUserIdChanged();
            }
        }
        private global::System.String _HRAdminUserId;
        partial void OnHRAdminUserIdChanging(global::System.String value);
        partial void OnHRAdminUserIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EmbassyId {
            get {
                return _EmbassyId;
            }
            set {
                OnEmbassyIdChanging(value);
                ReportPropertyChanging("EmbassyId");
                // Nullable integer stored as given. This setter does not update the
                // NewStarterEmbassy navigation property.
                _EmbassyId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmbassyId");
                OnEmbassyIdChanged();
            }
        }
        private Nullable<global::System.Int32> _EmbassyId;
        partial void OnEmbassyIdChanging(Nullable<global::System.Int32> value);
        partial void OnEmbassyIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RelocationFlag {
            get {
                return _RelocationFlag;
            }
            set {
                OnRelocationFlagChanging(value);
                ReportPropertyChanging("RelocationFlag");
                // Required like VisaFlag. A null here throws after the Changing report has already
                // gone to the tracker, so the Changed report is never sent for that attempt.
                _RelocationFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RelocationFlag");
                OnRelocationFlagChanged();
            }
        }
        private global::System.String _RelocationFlag;
        partial void OnRelocationFlagChanging(global::System.String value);
        partial void OnRelocationFlagChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HRRelocationUserId {
            get {
                return _HRRelocationUserId;
            }
            set {
                OnHRRelocationUserIdChanging(value);
                ReportPropertyChanging("HRRelocationUserId");
                // Optional string id, stored independently of RelocationFlag. Setting either one
                // does not touch the other.
                _HRRelocationUserId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HRRelocationUserId");
                OnHRRelocationUserIdChanged();
            }
        }
        private global::System.String _HRRelocationUserId;
        partial void OnHRRelocationUserIdChanging(global::System.String value);
        partial void OnHRRelocationUserIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HRRelocationFirmEmailAddress {
            get {
                return _HRRelocationFirmEmailAddress;
            }
            set {
                OnHRRelocationFirmEmailAddressChanging(value);
                ReportPropertyChanging("HRRelocationFirmEmailAddress");
                // Optional text, with no address format check here.
                _HRRelocationFirmEmailAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HRRelocationFirmEmailAddress");
                OnHRRelocationFirmEmailAddressChanged();
            }
        }
        private global::System.String _HRRelocationFirmEmailAddress;
        partial void OnHRRelocationFirmEmailAddressChanging(global::System.String value);
        partial void OnHRRelocationFirmEmailAddressChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HRRelocationInfo {
            get {
                return _HRRelocationInfo;
            }
            set {
                OnHRRelocationInfoChanging(value);
                ReportPropertyChanging("HRRelocationInfo");
                // Optional free text. This class puts no length limit on it; any limit applies
                // only where the value is stored.
                _HRRelocationInfo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HRRelocationInfo");
                OnHRRelocationInfoChanged();
            }
        }
        private global::System.String _HRRelocationInfo;
        partial void OnHRRelocationInfoChanging(global::System.String value);
        partial void OnHRRelocationInfoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BankDoctorId {
            get {
                return _BankDoctorId;
            }
            set {
                OnBankDoctorIdChanging(value);
                ReportPropertyChanging("BankDoctorId");
                // Nullable integer. Writing it does not touch the NewStarterBankDoctor navigation
                // property in this class.
                _BankDoctorId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BankDoctorId");
                OnBankDoctorIdChanged();
            }
        }
        private Nullable<global::System.Int32> _BankDoctorId;
        partial void OnBankDoctorIdChanging(Nullable<global::System.Int32> value);
        partial void OnBankDoctorIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MedicalSignedByHrUserId {
            get {
                return _MedicalSignedByHrUserId;
            }
            set {
                OnMedicalSignedByHrUserIdChanging(value);
                ReportPropertyChanging("MedicalSignedByHrUserId");
                // Optional string id. null clears it, and any non-null text is stored.
                _MedicalSignedByHrUserId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MedicalSignedByHrUserId");
                OnMedicalSignedByHrUserIdChanged();
            }
        }
        private global::System.String _MedicalSignedByHrUserId;
        partial void OnMedicalSignedByHrUserIdChanging(global::System.String value);
        partial void OnMedicalSignedByHrUserIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SubmittedFlag {
            get {
                return _SubmittedFlag;
            }
            set {
                OnSubmittedFlagChanging(value);
                ReportPropertyChanging("SubmittedFlag");
                // Required string given to the factory. Only null is refused; the text itself is
                // never compared against any expected value here.
                _SubmittedFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SubmittedFlag");
                OnSubmittedFlagChanged();
            }
        }
        private global::System.String _SubmittedFlag;
        partial void OnSubmittedFlagChanging(global::System.String value);
        partial void OnSubmittedFlagChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SpouseLastName {
            get {
                return _SpouseLastName;
            }
            set {
                OnSpouseLastNameChanging(value);
                ReportPropertyChanging("SpouseLastName");
                // The spouse fields are all optional, so a spouse record can be partly filled, for
                // example a last name with no date of birth.
                _SpouseLastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpouseLastName");
                OnSpouseLastNameChanged();
            }
        }
        private global::System.String _SpouseLastName;
        partial void OnSpouseLastNameChanging(global::System.String value);
        partial void OnSpouseLastNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SpouseFirstName {
            get {
                return _SpouseFirstName;
            }
            set {
                OnSpouseFirstNameChanging(value);
                ReportPropertyChanging("SpouseFirstName");
                _SpouseFirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpouseFirstName");
                OnSpouseFirstNameChanged();
            }
        }
        private global::System.String _SpouseFirstName;
        partial void OnSpouseFirstNameChanging(global::System.String value);
        partial void OnSpouseFirstNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SpouseDateOfBirth {
            get {
                return _SpouseDateOfBirth;
            }
            set {
                OnSpouseDateOfBirthChanging(value);
                ReportPropertyChanging("SpouseDateOfBirth");
                // Nullable date stored unchanged. null clears it, and no check ties it to
                // DateOfBirth.
                _SpouseDateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SpouseDateOfBirth");
                OnSpouseDateOfBirthChanged();
            }
        }
        private Nullable<global::System.DateTime> _SpouseDateOfBirth;
        partial void OnSpouseDateOfBirthChanging(Nullable<global::System.DateTime> value);
        partial void OnSpouseDateOfBirthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SpouseCountryId {
            get {
                return _SpouseCountryId;
            }
            set {
                OnSpouseCountryIdChanging(value);
                ReportPropertyChanging("SpouseCountryId");
                // Nullable integer id stored as given, independently of the other country ids.
                _SpouseCountryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SpouseCountryId");
                OnSpouseCountryIdChanged();
            }
        }
        private Nullable<global::System.Int32> _SpouseCountryId;
        partial void OnSpouseCountryIdChanging(Nullable<global::System.Int32> value);
        partial void OnSpouseCountryIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SpouseGender {
            get {
                return _SpouseGender;
            }
            set {
                OnSpouseGenderChanging(value);
                ReportPropertyChanging("SpouseGender");
                // Passes true, so unlike the required Gender this one accepts null. Clearing the
                // spouse's gender is allowed; clearing the candidate's Gender throws.
                _SpouseGender = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpouseGender");
                OnSpouseGenderChanged();
            }
        }
        private global::System.String _SpouseGender;
        partial void OnSpouseGenderChanging(global::System.String value);
        partial void OnSpouseGenderChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child1LastName {
            get {
                return _Child1LastName;
            }
            set {
                OnChild1LastNameChanging(value);
                ReportPropertyChanging("Child1LastName");
                // First of six fixed child slots, each with the same five optional fields. The
                // slots are independent: Child3 can be filled while Child1 is empty, and nothing
                // here compacts or orders them.
                _Child1LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child1LastName");
                OnChild1LastNameChanged();
            }
        }
        private global::System.String _Child1LastName;
        partial void OnChild1LastNameChanging(global::System.String value);
        partial void OnChild1LastNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child1FirstName {
            get {
                return _Child1FirstName;
            }
            set {
                OnChild1FirstNameChanging(value);
                ReportPropertyChanging("Child1FirstName");
                _Child1FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child1FirstName");
                OnChild1FirstNameChanged();
            }
        }
        private global::System.String _Child1FirstName;
        partial void OnChild1FirstNameChanging(global::System.String value);
        partial void OnChild1FirstNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Child1DateOfBirth {
            get {
                return _Child1DateOfBirth;
            }
            set {
                OnChild1DateOfBirthChanging(value);
                ReportPropertyChanging("Child1DateOfBirth");
                // Each child date is a separate DateTime? stored unchanged. No age or order check
                // is made against the other slots or against DateOfBirth.
                _Child1DateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child1DateOfBirth");
                OnChild1DateOfBirthChanged();
            }
        }
        private Nullable<global::System.DateTime> _Child1DateOfBirth;
        partial void OnChild1DateOfBirthChanging(Nullable<global::System.DateTime> value);
        partial void OnChild1DateOfBirthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Child1CountryId {
            get {
                return _Child1CountryId;
            }
            set {
                OnChild1CountryIdChanging(value);
                ReportPropertyChanging("Child1CountryId");
                _Child1CountryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child1CountryId");
                OnChild1CountryIdChanged();
            }
        }
        private Nullable<global::System.Int32> _Child1CountryId;
        partial void OnChild1CountryIdChanging(Nullable<global::System.Int32> value);
        partial void OnChild1CountryIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child1Gender {
            get {
                return _Child1Gender;
            }
            set {
                OnChild1GenderChanging(value);
                ReportPropertyChanging("Child1Gender");
                _Child1Gender = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child1Gender");
                OnChild1GenderChanged();
            }
        }
        private global::System.String _Child1Gender;
        partial void OnChild1GenderChanging(global::System.String value);
        partial void OnChild1GenderChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child2LastName {
            get {
                return _Child2LastName;
            }
            set {
                OnChild2LastNameChanging(value);
                ReportPropertyChanging("Child2LastName");
                // Second child slot. It follows the same optional rules as the first and shares no
                // state with it.
                _Child2LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child2LastName");
                OnChild2LastNameChanged();
            }
        }
        private global::System.String _Child2LastName;
        partial void OnChild2LastNameChanging(global::System.String value);
        partial void OnChild2LastNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child2FirstName {
            get {
                return _Child2FirstName;
            }
            set {
                OnChild2FirstNameChanging(value);
                ReportPropertyChanging("Child2FirstName");
                _Child2FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child2FirstName");
                OnChild2FirstNameChanged();
            }
        }
        private global::System.String _Child2FirstName;
        partial void OnChild2FirstNameChanging(global::System.String value);
        partial void OnChild2FirstNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Child2DateOfBirth {
            get {
                return _Child2DateOfBirth;
            }
            set {
                OnChild2DateOfBirthChanging(value);
                ReportPropertyChanging("Child2DateOfBirth");
                _Child2DateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child2DateOfBirth");
                OnChild2DateOfBirthChanged();
            }
        }
        private Nullable<global::System.DateTime> _Child2DateOfBirth;
        partial void OnChild2DateOfBirthChanging(Nullable<global::System.DateTime> value);
        partial void OnChild2DateOfBirthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Child2CountryId {
            get {
                return _Child2CountryId;
            }
            set {
                OnChild2CountryIdChanging(value);
                ReportPropertyChanging("Child2CountryId");
                _Child2CountryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child2CountryId");
                OnChild2CountryIdChanged();
            }
        }
        private Nullable<global::System.Int32> _Child2CountryId;
        partial void OnChild2CountryIdChanging(Nullable<global::System.Int32> value);
        partial void OnChild2CountryIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child2Gender {
            get {
                return _Child2Gender;
            }
            set {
                OnChild2GenderChanging(value);
                ReportPropertyChanging("Child2Gender");
                _Child2Gender = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child2Gender");
                OnChild2GenderChanged();
            }
        }
        private global::System.String _Child2Gender;
        partial void OnChild2GenderChanging(global::System.String value);
        partial void OnChild2GenderChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child3LastName {
            get {
                return _Child3LastName;
            }
            set {
                OnChild3LastNameChanging(value);
                ReportPropertyChanging("Child3LastName");
                // Third child slot. Writes here never affect the other five slots.
                _Child3LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child3LastName");
                OnChild3LastNameChanged();
            }
        }
        private global::System.String _Child3LastName;
        partial void OnChild3LastNameChanging(global::System.String value);
        partial void OnChild3LastNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child3FirstName {
            get {
                return _Child3FirstName;
            }
            set {
                OnChild3FirstNameChanging(value);
                ReportPropertyChanging("Child3FirstName");
                _Child3FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child3FirstName");
                OnChild3FirstNameChanged();
            }
        }
        private global::System.String _Child3FirstName;
        partial void OnChild3FirstNameChanging(global::System.String value);
        partial void OnChild3FirstNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Child3DateOfBirth {
            get {
                return _Child3DateOfBirth;
            }
            set {
                OnChild3DateOfBirthChanging(value);
                ReportPropertyChanging("Child3DateOfBirth");
                _Child3DateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child3DateOfBirth");
                OnChild3DateOfBirthChanged();
            }
        }
        private Nullable<global::System.DateTime> _Child3DateOfBirth;
        partial void OnChild3DateOfBirthChanging(Nullable<global::System.DateTime> value);
        partial void OnChild3DateOfBirthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Child3CountryId {
            get {
                return _Child3CountryId;
            }
            set {
                OnChild3CountryIdChanging(value);
                ReportPropertyChanging("Child3CountryId");
                _Child3CountryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child3CountryId");
                OnChild3CountryIdChanged();
            }
        }
        private Nullable<global::System.Int32> _Child3CountryId;
        partial void OnChild3CountryIdChanging(Nullable<global::System.Int32> value);
        partial void OnChild3CountryIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child3Gender {
            get {
                return _Child3Gender;
            }
            set {
                OnChild3GenderChanging(value);
                ReportPropertyChanging("Child3Gender");
                _Child3Gender = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child3Gender");
                OnChild3GenderChanged();
            }
        }
        private global::System.String _Child3Gender;
        partial void OnChild3GenderChanging(global::System.String value);
        partial void OnChild3GenderChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child4LastName {
            get {
                return _Child4LastName;
            }
            set {
                OnChild4LastNameChanging(value);
                ReportPropertyChanging("Child4LastName");
                // Fourth child slot. null is accepted for every field in it.
                _Child4LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child4LastName");
                OnChild4LastNameChanged();
            }
        }
        private global::System.String _Child4LastName;
        partial void OnChild4LastNameChanging(global::System.String value);
        partial void OnChild4LastNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child4FirstName {
            get {
                return _Child4FirstName;
            }
            set {
                OnChild4FirstNameChanging(value);
                ReportPropertyChanging("Child4FirstName");
                _Child4FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child4FirstName");
                OnChild4FirstNameChanged();
            }
        }
        private global::System.String _Child4FirstName;
        partial void OnChild4FirstNameChanging(global::System.String value);
        partial void OnChild4FirstNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Child4DateOfBirth {
            get {
                return _Child4DateOfBirth;
            }
            set {
                OnChild4DateOfBirthChanging(value);
                ReportPropertyChanging("Child4DateOfBirth");
                _Child4DateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child4DateOfBirth");
                OnChild4DateOfBirthChanged();
            }
        }
        private Nullable<global::System.DateTime> _Child4DateOfBirth;
        partial void OnChild4DateOfBirthChanging(Nullable<global::System.DateTime> value);
        partial void OnChild4DateOfBirthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Child4CountryId {
            get {
                return _Child4CountryId;
            }
            set {
                OnChild4CountryIdChanging(value);
                ReportPropertyChanging("Child4CountryId");
                _Child4CountryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child4CountryId");
                OnChild4CountryIdChanged();
            }
        }
        private Nullable<global::System.Int32> _Child4CountryId;
        partial void OnChild4CountryIdChanging(Nullable<global::System.Int32> value);
        partial void OnChild4CountryIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child4Gender {
            get {
                return _Child4Gender;
            }
            set {
                OnChild4GenderChanging(value);
                ReportPropertyChanging("Child4Gender");
                _Child4Gender = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child4Gender");
                OnChild4GenderChanged();
            }
        }
        private global::System.String _Child4Gender;
        partial void OnChild4GenderChanging(global::System.String value);
        partial void OnChild4GenderChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child5LastName {
            get {
                return _Child5LastName;
            }
            set {
                OnChild5LastNameChanging(value);
                ReportPropertyChanging("Child5LastName");
                // Fifth child slot, optional throughout, with the same hook and report sequence as
                // the others.
                _Child5LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child5LastName");
                OnChild5LastNameChanged();
            }
        }
        private global::System.String _Child5LastName;
        partial void OnChild5LastNameChanging(global::System.String value);
        partial void OnChild5LastNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child5FirstName {
            get {
                return _Child5FirstName;
            }
            set {
                OnChild5FirstNameChanging(value);
                ReportPropertyChanging("Child5FirstName");
                _Child5FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child5FirstName");
                OnChild5FirstNameChanged();
            }
        }
        private global::System.String _Child5FirstName;
        partial void OnChild5FirstNameChanging(global::System.String value);
        partial void OnChild5FirstNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Child5DateOfBirth {
            get {
                return _Child5DateOfBirth;
            }
            set {
                OnChild5DateOfBirthChanging(value);
                ReportPropertyChanging("Child5DateOfBirth");
                _Child5DateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child5DateOfBirth");
                OnChild5DateOfBirthChanged();
            }
        }
        private Nullable<global::System.DateTime> _Child5DateOfBirth;
        partial void OnChild5DateOfBirthChanging(Nullable<global::System.DateTime> value);
        partial void OnChild5DateOfBirthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Child5CountryId {
            get {
                return _Child5CountryId;
            }
            set {
                OnChild5CountryIdChanging(value);
                ReportPropertyChanging("Child5CountryId");
                _Child5CountryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child5CountryId");
                OnChild5CountryIdChanged();
            }
        }
        private Nullable<global::System.Int32> _Child5CountryId;
        partial void OnChild5CountryIdChanging(Nullable<global::System.Int32> value);
        partial void OnChild5CountryIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child5Gender {
            get {
                return _Child5Gender;
            }
            set {
                OnChild5GenderChanging(value);
                ReportPropertyChanging("Child5Gender");
                _Child5Gender = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child5Gender");
                OnChild5GenderChanged();
            }
        }
        private global::System.String _Child5Gender;
        partial void OnChild5GenderChanging(global::System.String value);
        partial void OnChild5GenderChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child6LastName {
            get {
                return _Child6LastName;
            }
            set {
                OnChild6LastNameChanging(value);
                ReportPropertyChanging("Child6LastName");
                // Sixth and last slot. The class holds at most six children because there are no
                // further Child fields.
                _Child6LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child6LastName");
                OnChild6LastNameChanged();
            }
        }
        private global::System.String _Child6LastName;
        partial void OnChild6LastNameChanging(global::System.String value);
        partial void OnChild6LastNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child6FirstName {
            get {
                return _Child6FirstName;
            }
            set {
                OnChild6FirstNameChanging(value);
                ReportPropertyChanging("Child6FirstName");
                _Child6FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child6FirstName");
                OnChild6FirstNameChanged();
            }
        }
        private global::System.String _Child6FirstName;
        partial void OnChild6FirstNameChanging(global::System.String value);
        partial void OnChild6FirstNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Child6DateOfBirth {
            get {
                return _Child6DateOfBirth;
            }
            set {
                OnChild6DateOfBirthChanging(value);
                ReportPropertyChanging("Child6DateOfBirth");
                _Child6DateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child6DateOfBirth");
                OnChild6DateOfBirthChanged();
            }
        }
        private Nullable<global::System.DateTime> _Child6DateOfBirth;
        partial void OnChild6DateOfBirthChanging(Nullable<global::System.DateTime> value);
        partial void OnChild6DateOfBirthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Child6CountryId {
            get {
                return _Child6CountryId;
            }
            set {
                OnChild6CountryIdChanging(value);
                ReportPropertyChanging("Child6CountryId");
                _Child6CountryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Child6CountryId");
                OnChild6CountryIdChanged();
            }
        }
        private Nullable<global::System.Int32> _Child6CountryId;
        partial void OnChild6CountryIdChanging(Nullable<global::System.Int32> value);
        partial void OnChild6CountryIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Child6Gender {
            get {
                return _Child6Gender;
            }
            set {
                OnChild6GenderChanging(value);
                ReportPropertyChanging("Child6Gender");
                _Child6Gender = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Child6Gender");
                OnChild6GenderChanged();
            }
        }
        private global::System.String _Child6Gender;
        partial void OnChild6GenderChanging(global::System.String value);
        partial void OnChild6GenderChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SendToFlag {
            get {
                return _SendToFlag;
            }
            set {
                OnSendToFlagChanging(value);
                ReportPropertyChanging("SendToFlag");
                // Required string, one of the non-nullable values the factory takes. null throws
                // ConstraintException, while "" is stored.
                _SendToFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SendToFlag");
                OnSendToFlagChanged();
            }
        }
        private global::System.String _SendToFlag;
        partial void OnSendToFlagChanging(global::System.String value);
        partial void OnSendToFlagChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ContactedAtFlag {
            get {
                return _ContactedAtFlag;
            }
            set {
                OnContactedAtFlagChanging(value);
                ReportPropertyChanging("ContactedAtFlag");
                // Required like SendToFlag and not compared with any other flag. Each flag is
                // validated only for null.
                _ContactedAtFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ContactedAtFlag");
                OnContactedAtFlagChanged();
            }
        }
        private global::System.String _ContactedAtFlag;
        partial void OnContactedAtFlagChanging(global::System.String value);
        partial void OnContactedAtFlagChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PeopleSoftRefId {
            get {
                // An Int32 field starts at 0, so this getter returns 0 on an instance made with
                // new until a value is assigned.
                return _PeopleSoftRefId;
            }
            set {
                OnPeopleSoftRefIdChanging(value);
                ReportPropertyChanging("PeopleSoftRefId");
                // For Int32, the one-argument SetValidValue just returns the value, so this setter
                // has no failure case of its own.
                _PeopleSoftRefId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PeopleSoftRefId");
                OnPeopleSoftRefIdChanged();
            }
        }
        private global::System.Int32 _PeopleSoftRefId;
        partial void OnPeopleSoftRefIdChanging(global::System.Int32 value);
        partial void OnPeopleSoftRefIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MedicalAssessmentFlag {
            get {
                return _MedicalAssessmentFlag;
            }
            set {
                OnMedicalAssessmentFlagChanging(value);
                ReportPropertyChanging("MedicalAssessmentFlag");
                // Last required string. A null here throws ConstraintException, and the previous
                // value stays in the field.
                _MedicalAssessmentFlag = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MedicalAssessmentFlag");
                OnMedicalAssessmentFlagChanged();
            }
        }
        private global::System.String _MedicalAssessmentFlag;
        partial void OnMedicalAssessmentFlagChanging(global::System.String value);
        partial void OnMedicalAssessmentFlagChanged();
        
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2BankDoctor", "NewStarterBankDoctor")]
        public NewStarterBankDoctor NewStarterBankDoctor {
            get {
                // Looks up the reference on each read by relationship name and role name, which
                // must match the model's association exactly. Value is the related
                // NewStarterBankDoctor, or null when nothing is related or not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterBankDoctor>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2BankDoctor", "NewStarterBankDoctor").Value;
            }
            // Setting Value replaces the related entity on this end, and assigning null removes
            // the relationship. XmlIgnore and SoapIgnore keep this property out of XML and SOAP
            // serialization, while DataMember still includes it in DataContract serialization.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterBankDoctor>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2BankDoctor", "NewStarterBankDoctor").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterBankDoctor> NewStarterBankDoctorReference {
            get {
                // Returns the EntityReference that the NewStarterBankDoctor property reads and
                // writes through. Callers use it for operations such as Load or checking IsLoaded,
                // and BrowsableAttribute(false) hides it from designers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterBankDoctor>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2BankDoctor", "NewStarterBankDoctor");
            }
            set {
                // A null assignment is ignored and the existing reference stays. A non-null one
                // goes to InitializeRelatedReference, which is the path a
                // DataContract-deserialized reference takes back onto this entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterBankDoctor>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2BankDoctor", "NewStarterBankDoctor", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2Countries3", "NewStarterCountries")]
        public NewStarterCountries NewStarterCountries {
            get {
                // Five navigation properties in this class return NewStarterCountries. Each uses
                // its own relationship name (Countries3, CountryBirth, CountryCitizenship,
                // HomeCountry, OfficeCountry), so the relationship string, not the type, decides
                // which link a read or write touches, and exchanging two of these strings would
                // cross the links.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Countries3", "NewStarterCountries").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Countries3", "NewStarterCountries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterCountries> NewStarterCountriesReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Countries3", "NewStarterCountries");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Countries3", "NewStarterCountries", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2CountryBirth", "NewStarterCountries")]
        public NewStarterCountries NewStarterCountries1 {
            get {
                // Same target type as NewStarterCountries but a different relationship,
                // CountryBirth. The numeric suffix in the property name does not identify the
                // link; the relationship string does.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryBirth", "NewStarterCountries").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryBirth", "NewStarterCountries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterCountries> NewStarterCountries1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryBirth", "NewStarterCountries");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryBirth", "NewStarterCountries", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2CountryCitizenship", "NewStarterCountries")]
        public NewStarterCountries NewStarterCountries2 {
            get {
                // Uses the CountryCitizenship relationship. Writing this property leaves the other
                // country navigation properties unchanged, because each has its own reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryCitizenship", "NewStarterCountries").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryCitizenship", "NewStarterCountries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterCountries> NewStarterCountries2Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryCitizenship", "NewStarterCountries");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2CountryCitizenship", "NewStarterCountries", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2HomeCountry", "NewStarterCountries")]
        public NewStarterCountries NewStarterCountriesHomeCountry {
            get {
                // Uses the HomeCountry relationship. As with every navigation property here, Value
                // can be null when no related entity is present or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HomeCountry", "NewStarterCountries").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HomeCountry", "NewStarterCountries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterCountries> NewStarterCountriesHomeCountryReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HomeCountry", "NewStarterCountries");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HomeCountry", "NewStarterCountries", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2OfficeCountry", "NewStarterCountries")]
        public NewStarterCountries NewStarterCountriesOfficeCountry {
            get {
                // Uses the OfficeCountry relationship, separate from HomeCountry. Setting one
                // never affects the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2OfficeCountry", "NewStarterCountries").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2OfficeCountry", "NewStarterCountries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterCountries> NewStarterCountriesOfficeCountryReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2OfficeCountry", "NewStarterCountries");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterCountries>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2OfficeCountry", "NewStarterCountries", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2HireSector", "NewStarterHireSector")]
        public NewStarterHireSector NewStarterHireSector {
            get {
                // Single related NewStarterHireSector reached by relationship name. Assigning null
                // to Value clears the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterHireSector>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HireSector", "NewStarterHireSector").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterHireSector>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HireSector", "NewStarterHireSector").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterHireSector> NewStarterHireSectorReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterHireSector>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HireSector", "NewStarterHireSector");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterHireSector>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2HireSector", "NewStarterHireSector", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2MaritalStatus", "NewStarterMaritalStatus")]
        public NewStarterMaritalStatus NewStarterMaritalStatus {
            get {
                // Reads the related NewStarterMaritalStatus through its own relationship string.
                // The getter and setter must both use the same string for reads and writes to
                // reach the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterMaritalStatus>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2MaritalStatus", "NewStarterMaritalStatus").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterMaritalStatus>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2MaritalStatus", "NewStarterMaritalStatus").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterMaritalStatus> NewStarterMaritalStatusReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterMaritalStatus>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2MaritalStatus", "NewStarterMaritalStatus");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterMaritalStatus>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2MaritalStatus", "NewStarterMaritalStatus", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2Title", "NewStarterTitle")]
        public NewStarterTitle NewStarterTitle {
            get {
                // Related NewStarterTitle, reached the same way as the other navigation
                // properties. Nothing in this getter reads the scalar TitleId.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterTitle>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Title", "NewStarterTitle").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterTitle>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Title", "NewStarterTitle").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterTitle> NewStarterTitleReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterTitle>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Title", "NewStarterTitle");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterTitle>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Title", "NewStarterTitle", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK__NewStarterSelectedCandidate2Embassy", "NewStarterEmbassy")]
        public NewStarterEmbassy NewStarterEmbassy {
            get {
                // Related NewStarterEmbassy, found by relationship name and role name on every
                // access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterEmbassy>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Embassy", "NewStarterEmbassy").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterEmbassy>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Embassy", "NewStarterEmbassy").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterEmbassy> NewStarterEmbassyReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterEmbassy>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Embassy", "NewStarterEmbassy");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterEmbassy>("ZENTAVIOModel.FK__NewStarterSelectedCandidate2Embassy", "NewStarterEmbassy", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ZENTAVIOModel", "FK_NewStarterSelectedCandidate2NewStarterPosition", "NewStarterPosition")]
        public NewStarterPosition NewStarterPosition {
            get {
                // This relationship name begins with a single underscore after FK, unlike the
                // double underscore in the others. It must be copied exactly, because the lookup
                // is by this literal string.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterPosition>("ZENTAVIOModel.FK_NewStarterSelectedCandidate2NewStarterPosition", "NewStarterPosition").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterPosition>("ZENTAVIOModel.FK_NewStarterSelectedCandidate2NewStarterPosition", "NewStarterPosition").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NewStarterPosition> NewStarterPositionReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NewStarterPosition>("ZENTAVIOModel.FK_NewStarterSelectedCandidate2NewStarterPosition", "NewStarterPosition");
            }
            set {
                // As with every Reference setter here, null is ignored. A non-null value is handed
                // to InitializeRelatedReference under the same relationship and role names as the
                // NewStarterPosition property.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NewStarterPosition>("ZENTAVIOModel.FK_NewStarterSelectedCandidate2NewStarterPosition", "NewStarterPosition", value);
                }
            }
        }
        #endregion
    }
}
