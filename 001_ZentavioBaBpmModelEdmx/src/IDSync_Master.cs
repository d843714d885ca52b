// IDSync_Master of the CUDB employee source table, taken from 015's DataAccess/IDSync_Master.Designer.cs
// into Model.Edmx (where CudbContext and 009 look for it, and 015's CUDBEntities reads it from), on
// EF6's namespaces; its costcentre columns carry the Bravelor_costcentre* names that 009 and 015
// read, the cost centre as text.
#pragma warning disable 1591

using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Model.Edmx
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CUDBModel", Name="IDSync_Master")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public partial class IDSync_Master : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new IDSync_Master object.
        /// </summary>
        /// <param name="employee_ID">Initial value of the Employee_ID property.</param>
        /// <param name="last_Name">Initial value of the Last_Name property.</param>
        public static IDSync_Master CreateIDSync_Master(global::System.String employee_ID, global::System.String last_Name)
        {
            // The parameterless constructor runs first, so every property other than the two set
            // below starts at its default. That default is null for each string and for the
            // Nullable<int> and Nullable<DateTime> properties. The new object belongs to no
            // context yet; it has to be added to or attached to one before a save can write it as
            // a row.
            IDSync_Master iDSync_Master = new IDSync_Master();
            // The value goes through the property setter, not the backing field, so the setter's
            // equality guard applies. The field starts null, so a null employee_ID makes the
            // guard's null != null false and skips the setter body. SetValidValue then never runs,
            // nothing is thrown even though the key is declared non-nullable, and the entity comes
            // back with a null key.
            iDSync_Master.Employee_ID = employee_ID;
            // Last_Name is declared IsNullable=false and its setter has no equality guard. A null
            // last_Name therefore reaches SetValidValue(value, false), which throws
            // ConstraintException; the factory returns nothing and the partly built object is
            // dropped. Any non-null string passes, because no length or content check happens in
            // this class.
            iDSync_Master.Last_Name = last_Name;
            // Only the key and Last_Name are set here, which are the two properties declared
            // IsNullable=false. Callers fill the rest through the setters below, and each setter
            // raises its own hooks and change notifications.
            return iDSync_Master;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Employee_ID
        {
            // Every getter in this class works like this one: it returns the backing field with no
            // call into the change tracker. Reading a property therefore never alters entity state
            // and never hits the database.
            get
            {
                return _Employee_ID;
            }
            set
            {
                // This is the only setter in the class that compares before writing, so assigning
                // an equal key runs no hooks and no notifications. That matters because the change
                // tracker rejects key edits on an attached entity that is not in the Added state;
                // re-assigning the same key to a tracked entity stays harmless. The != on strings
                // compares by value, so two separately built "E1" strings count as equal.
                if (_Employee_ID != value)
                {
                    // The Changing hook receives the incoming value while _Employee_ID still holds
                    // the old one, so an implementation can compare the two. An exception thrown
                    // from the hook stops the assignment before any notification is raised.
                    Employee_IDChanging(value);
                    // This call must come before the field is overwritten. It lets the tracker
                    // record the value being replaced and raises PropertyChanging. The literal has
                    // to equal the property name, because the tracker finds the mapped member by
                    // that name. Renaming the property means renaming both literals in this
                    // setter.
                    ReportPropertyChanging("Employee_ID");
                    // SetValidValue with false throws ConstraintException on null. Because of the
                    // guard above, null only gets here when the current key is non-null. For
                    // example, with a current value of "E1" and a new value of null, the guard
                    // passes and SetValidValue throws. The field keeps "E1", and neither
                    // ReportPropertyChanged nor the Changed hook runs.
                    _Employee_ID = StructuralObject.SetValidValue(value, false);
                    // PropertyChanged is raised only after the field holds the new value, so
                    // listeners that read the property inside their handler see the updated key
                    // rather than the old one.
                    ReportPropertyChanged("Employee_ID");
                    // The Changed hook runs last and takes no argument; an implementation reads
                    // _Employee_ID to get the value that was just stored.
                    Employee_IDChanged();
                }
            }
        }
        /// <summary>
        /// The private field carries no DataMember attribute. Serialization reads and writes
        /// through the public property instead, so deserializing a value goes through this setter
        /// with its guard and hooks.
        /// </summary>
        private global::System.String _Employee_ID;
        /// <summary>
        /// These partial methods are declared without a body. If no other part of this partial
        /// class implements them, the calls to them and the evaluation of their arguments are left
        /// out, so each hook costs nothing until someone implements it.
        /// </summary>
        partial void Employee_IDChanging(global::System.String value);
        partial void Employee_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AD_login
        {
            get
            {
                return _AD_login;
            }
            set
            {
                // Unlike Employee_ID, this setter and every setter after it have no equality
                // check. Assigning the value a property already holds still runs both hooks and
                // raises both notifications.
                AD_loginChanging(value);
                ReportPropertyChanging("AD_login");
                // Passing true for the nullability flag lets null through unchanged and stored as
                // null, matching IsNullable=true on the attribute above. No trimming, casing or
                // length check is applied.
                _AD_login = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AD_login");
                AD_loginChanged();
            }
        }
        /// <summary>
        /// The field starts null. It keeps null until a caller, deserialization or materialization
        /// assigns it through the setter.
        /// </summary>
        private global::System.String _AD_login;
        partial void AD_loginChanging(global::System.String value);
        partial void AD_loginChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String First_Name
        {
            get
            {
                return _First_Name;
            }
            set
            {
                // The hook sees the raw incoming value, so a hook implementation is the one place
                // in this class where First_Name could be adjusted or rejected before it is
                // stored.
                First_NameChanging(value);
                ReportPropertyChanging("First_Name");
                // The value is stored exactly as given; SetValidValue only inspects whether it is
                // null, so leading or trailing whitespace and letter case are kept.
                _First_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("First_Name");
                First_NameChanged();
            }
        }
        private global::System.String _First_Name;
        partial void First_NameChanging(global::System.String value);
        partial void First_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Last_Name
        {
            get
            {
                return _Last_Name;
            }
            set
            {
                // The Changing hook runs before the null check two lines down. An implementation
                // therefore can see a null value even when the assignment is about to fail.
                Last_NameChanging(value);
                // Because this notification comes before SetValidValue, a null value leaves
                // PropertyChanging raised while PropertyChanged is never raised. The field keeps
                // its previous content.
                ReportPropertyChanging("Last_Name");
                // Passing false makes SetValidValue throw ConstraintException for null, which
                // enforces the IsNullable=false declaration. It is the same check the factory
                // method relies on for its last_Name argument.
                _Last_Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Last_Name");
                Last_NameChanged();
            }
        }
        /// <summary>
        /// An entity created with new rather than through the factory holds null here. Nothing
        /// enforces the non-null rule until a value is assigned through the setter above.
        /// </summary>
        private global::System.String _Last_Name;
        partial void Last_NameChanging(global::System.String value);
        partial void Last_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Prefered_first_name
        {
            get
            {
                return _Prefered_first_name;
            }
            set
            {
                // The property name is also its serialized member name, because the DataMember
                // attribute sets no Name. It is also the conceptual property the EdmScalarProperty
                // attribute maps, so the spelling Prefered_first_name must stay as it is on all
                // three.
                Prefered_first_nameChanging(value);
                ReportPropertyChanging("Prefered_first_name");
                // This value is independent of First_Name. Setting one never touches the other,
                // and nothing here falls back from one to the other when one is null.
                _Prefered_first_name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Prefered_first_name");
                Prefered_first_nameChanged();
            }
        }
        private global::System.String _Prefered_first_name;
        partial void Prefered_first_nameChanging(global::System.String value);
        partial void Prefered_first_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Hired_from
        {
            get
            {
                return _Hired_from;
            }
            set
            {
                Hired_fromChanging(value);
                ReportPropertyChanging("Hired_from");
                // Hired_from is a string, not a DateTime. No date parsing or range check happens,
                // and ordering by this property compares text character by character.
                _Hired_from = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Hired_from");
                Hired_fromChanged();
            }
        }
        private global::System.String _Hired_from;
        partial void Hired_fromChanging(global::System.String value);
        partial void Hired_fromChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Department_id
        {
            get
            {
                return _Department_id;
            }
            set
            {
                // For Nullable<int> properties the hook receives the nullable value. HasValue is
                // false when the caller is clearing the property.
                Department_idChanging(value);
                ReportPropertyChanging("Department_id");
                // This SetValidValue overload takes no nullability flag and returns the value
                // unchanged, null included, which matches IsNullable=true on the attribute.
                _Department_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Department_id");
                Department_idChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt; defaults to null, not 0, so an unset Department_id can be told apart
        /// from a Department_id of 0.
        /// </summary>
        private Nullable<global::System.Int32> _Department_id;
        partial void Department_idChanging(Nullable<global::System.Int32> value);
        partial void Department_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Department_description
        {
            get
            {
                return _Department_description;
            }
            set
            {
                Department_descriptionChanging(value);
                ReportPropertyChanging("Department_description");
                // Nothing ties this text to Department_id. Each setter stands alone, so changing
                // the id leaves the description as it was, and the reverse holds too.
                _Department_description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Department_description");
                Department_descriptionChanged();
            }
        }
        private global::System.String _Department_description;
        partial void Department_descriptionChanging(global::System.String value);
        partial void Department_descriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Section
        {
            get
            {
                return _Section;
            }
            set
            {
                SectionChanging(value);
                ReportPropertyChanging("Section");
                // Like every other optional string here, Section accepts null and any text. The
                // class holds no list of allowed values.
                _Section = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Section");
                SectionChanged();
            }
        }
        private global::System.String _Section;
        partial void SectionChanging(global::System.String value);
        partial void SectionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Job_code
        {
            get
            {
                return _Job_code;
            }
            set
            {
                Job_codeChanging(value);
                ReportPropertyChanging("Job_code");
                // Job_code and Job_description are updated by separate setters. A caller changing
                // the job must assign both, or the two can describe different jobs.
                _Job_code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Job_code");
                Job_codeChanged();
            }
        }
        private global::System.String _Job_code;
        partial void Job_codeChanging(global::System.String value);
        partial void Job_codeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Job_description
        {
            get
            {
                return _Job_description;
            }
            set
            {
                Job_descriptionChanging(value);
                ReportPropertyChanging("Job_description");
                _Job_description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Job_description");
                Job_descriptionChanged();
            }
        }
        private global::System.String _Job_description;
        partial void Job_descriptionChanging(global::System.String value);
        partial void Job_descriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Job_start_date
        {
            get
            {
                return _Job_start_date;
            }
            set
            {
                Job_start_dateChanging(value);
                ReportPropertyChanging("Job_start_date");
                // The nullable DateTime is stored as given. No time zone or DateTimeKind
                // conversion is applied, so the value keeps whatever Kind the caller supplied.
                _Job_start_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Job_start_date");
                Job_start_dateChanged();
            }
        }
        /// <summary>
        /// Null, not DateTime.MinValue, marks a missing start date.
        /// </summary>
        private Nullable<global::System.DateTime> _Job_start_date;
        partial void Job_start_dateChanging(Nullable<global::System.DateTime> value);
        partial void Job_start_dateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Position_number
        {
            get
            {
                return _Position_number;
            }
            set
            {
                Position_numberChanging(value);
                ReportPropertyChanging("Position_number");
                // Position_number is text, so "007" and "7" are different values, and leading
                // zeros survive a round trip through this property.
                _Position_number = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Position_number");
                Position_numberChanged();
            }
        }
        private global::System.String _Position_number;
        partial void Position_numberChanging(global::System.String value);
        partial void Position_numberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Position_description
        {
            get
            {
                return _Position_description;
            }
            set
            {
                Position_descriptionChanging(value);
                ReportPropertyChanging("Position_description");
                _Position_description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Position_description");
                Position_descriptionChanged();
            }
        }
        private global::System.String _Position_description;
        partial void Position_descriptionChanging(global::System.String value);
        partial void Position_descriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Manager_ID
        {
            get
            {
                return _Manager_ID;
            }
            set
            {
                Manager_IDChanging(value);
                ReportPropertyChanging("Manager_ID");
                // Manager_ID has the same type as Employee_ID, but the class declares no
                // navigation property or association for it. Finding the referenced record takes a
                // separate query over the entity set.
                _Manager_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Manager_ID");
                Manager_IDChanged();
            }
        }
        private global::System.String _Manager_ID;
        partial void Manager_IDChanging(global::System.String value);
        partial void Manager_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Secondary_department_id
        {
            get
            {
                return _Secondary_department_id;
            }
            set
            {
                Secondary_department_idChanging(value);
                ReportPropertyChanging("Secondary_department_id");
                // Secondary_department_id has its own backing field and hooks. Setting it never
                // changes Department_id, and the primary department never fills in for an unset
                // secondary one.
                _Secondary_department_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Secondary_department_id");
                Secondary_department_idChanged();
            }
        }
        private Nullable<global::System.Int32> _Secondary_department_id;
        partial void Secondary_department_idChanging(Nullable<global::System.Int32> value);
        partial void Secondary_department_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Secondary_department_description
        {
            get
            {
                return _Secondary_department_description;
            }
            set
            {
                Secondary_department_descriptionChanging(value);
                ReportPropertyChanging("Secondary_department_description");
                // Like Department_description, this text is not derived from its id; the two
                // secondary fields can drift apart if only one is assigned.
                _Secondary_department_description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Secondary_department_description");
                Secondary_department_descriptionChanged();
            }
        }
        private global::System.String _Secondary_department_description;
        partial void Secondary_department_descriptionChanging(global::System.String value);
        partial void Secondary_department_descriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Secondary_section
        {
            get
            {
                return _Secondary_section;
            }
            set
            {
                Secondary_sectionChanging(value);
                ReportPropertyChanging("Secondary_section");
                // All secondary properties accept null, so a record with no secondary assignment
                // simply leaves each of them at its null default.
                _Secondary_section = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Secondary_section");
                Secondary_sectionChanged();
            }
        }
        private global::System.String _Secondary_section;
        partial void Secondary_sectionChanging(global::System.String value);
        partial void Secondary_sectionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Secondary_job_code
        {
            get
            {
                return _Secondary_job_code;
            }
            set
            {
                Secondary_job_codeChanging(value);
                ReportPropertyChanging("Secondary_job_code");
                // Secondary_job_code and Job_code are unrelated in this class. Assigning one
                // leaves the other untouched.
                _Secondary_job_code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Secondary_job_code");
                Secondary_job_codeChanged();
            }
        }
        private global::System.String _Secondary_job_code;
        partial void Secondary_job_codeChanging(global::System.String value);
        partial void Secondary_job_codeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Secondary_job_description
        {
            get
            {
                return _Secondary_job_description;
            }
            set
            {
                Secondary_job_descriptionChanging(value);
                ReportPropertyChanging("Secondary_job_description");
                // Stored unchanged; only null-ness is checked by SetValidValue with true, which
                // passes null through.
                _Secondary_job_description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Secondary_job_description");
                Secondary_job_descriptionChanged();
            }
        }
        private global::System.String _Secondary_job_description;
        partial void Secondary_job_descriptionChanging(global::System.String value);
        partial void Secondary_job_descriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Secondary_position_number
        {
            get
            {
                return _Secondary_position_number;
            }
            set
            {
                Secondary_position_numberChanging(value);
                ReportPropertyChanging("Secondary_position_number");
                // Secondary_position_number is text, like Position_number, so numeric comparison
                // would need parsing first.
                _Secondary_position_number = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Secondary_position_number");
                Secondary_position_numberChanged();
            }
        }
        private global::System.String _Secondary_position_number;
        partial void Secondary_position_numberChanging(global::System.String value);
        partial void Secondary_position_numberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Secondary_position_description
        {
            get
            {
                return _Secondary_position_description;
            }
            set
            {
                Secondary_position_descriptionChanging(value);
                ReportPropertyChanging("Secondary_position_description");
                _Secondary_position_description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Secondary_position_description");
                Secondary_position_descriptionChanged();
            }
        }
        private global::System.String _Secondary_position_description;
        partial void Secondary_position_descriptionChanging(global::System.String value);
        partial void Secondary_position_descriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Secondary_manager_ID
        {
            get
            {
                return _Secondary_manager_ID;
            }
            set
            {
                Secondary_manager_IDChanging(value);
                ReportPropertyChanging("Secondary_manager_ID");
                // Secondary_manager_ID is independent of Manager_ID, with no fallback and no
                // cross-check between the two.
                _Secondary_manager_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Secondary_manager_ID");
                Secondary_manager_IDChanged();
            }
        }
        private global::System.String _Secondary_manager_ID;
        partial void Secondary_manager_IDChanging(global::System.String value);
        partial void Secondary_manager_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Employee_Class
        {
            get
            {
                return _Employee_Class;
            }
            set
            {
                Employee_ClassChanging(value);
                ReportPropertyChanging("Employee_Class");
                // Employee_Class accepts any string or null; the class enforces no set of allowed
                // classes.
                _Employee_Class = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Employee_Class");
                Employee_ClassChanged();
            }
        }
        private global::System.String _Employee_Class;
        partial void Employee_ClassChanging(global::System.String value);
        partial void Employee_ClassChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Authorised_signature
        {
            get
            {
                return _Authorised_signature;
            }
            set
            {
                Authorised_signatureChanging(value);
                ReportPropertyChanging("Authorised_signature");
                // Authorised_signature and Signiture_authority further down are separate
                // properties with separate fields. Nothing here keeps them consistent with each
                // other.
                _Authorised_signature = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Authorised_signature");
                Authorised_signatureChanged();
            }
        }
        private global::System.String _Authorised_signature;
        partial void Authorised_signatureChanging(global::System.String value);
        partial void Authorised_signatureChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Home_address_1
        {
            get
            {
                return _Home_address_1;
            }
            set
            {
                Home_address_1Changing(value);
                ReportPropertyChanging("Home_address_1");
                // The address parts are stored as independent strings. No formatting or joining
                // happens in this class, so a full address has to be assembled by the caller.
                _Home_address_1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Home_address_1");
                Home_address_1Changed();
            }
        }
        private global::System.String _Home_address_1;
        partial void Home_address_1Changing(global::System.String value);
        partial void Home_address_1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Home_address_2
        {
            get
            {
                return _Home_address_2;
            }
            set
            {
                Home_address_2Changing(value);
                ReportPropertyChanging("Home_address_2");
                _Home_address_2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Home_address_2");
                Home_address_2Changed();
            }
        }
        private global::System.String _Home_address_2;
        partial void Home_address_2Changing(global::System.String value);
        partial void Home_address_2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Postal_code
        {
            get
            {
                return _Postal_code;
            }
            set
            {
                Postal_codeChanging(value);
                ReportPropertyChanging("Postal_code");
                // Postal_code is text, so codes with leading zeros or letters are kept exactly as
                // given.
                _Postal_code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Postal_code");
                Postal_codeChanged();
            }
        }
        private global::System.String _Postal_code;
        partial void Postal_codeChanging(global::System.String value);
        partial void Postal_codeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String City
        {
            get
            {
                return _City;
            }
            set
            {
                CityChanging(value);
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("City");
                CityChanged();
            }
        }
        private global::System.String _City;
        partial void CityChanging(global::System.String value);
        partial void CityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String State_Canton
        {
            get
            {
                return _State_Canton;
            }
            set
            {
                State_CantonChanging(value);
                ReportPropertyChanging("State_Canton");
                // State_Canton, like City and Country, is free text with no lookup or validation
                // here.
                _State_Canton = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("State_Canton");
                State_CantonChanged();
            }
        }
        private global::System.String _State_Canton;
        partial void State_CantonChanging(global::System.String value);
        partial void State_CantonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Country
        {
            get
            {
                return _Country;
            }
            set
            {
                CountryChanging(value);
                ReportPropertyChanging("Country");
                _Country = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Country");
                CountryChanged();
            }
        }
        private global::System.String _Country;
        partial void CountryChanging(global::System.String value);
        partial void CountryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E_mail_address
        {
            get
            {
                return _E_mail_address;
            }
            set
            {
                E_mail_addressChanging(value);
                ReportPropertyChanging("E_mail_address");
                // No e-mail format check happens in this setter. Any non-null or null string is
                // stored.
                _E_mail_address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("E_mail_address");
                E_mail_addressChanged();
            }
        }
        private global::System.String _E_mail_address;
        partial void E_mail_addressChanging(global::System.String value);
        partial void E_mail_addressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Private_e_mail_address
        {
            get
            {
                return _Private_e_mail_address;
            }
            set
            {
                Private_e_mail_addressChanging(value);
                ReportPropertyChanging("Private_e_mail_address");
                // Private_e_mail_address is a separate property from E_mail_address. Neither is
                // used as a fallback for the other.
                _Private_e_mail_address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Private_e_mail_address");
                Private_e_mail_addressChanged();
            }
        }
        private global::System.String _Private_e_mail_address;
        partial void Private_e_mail_addressChanging(global::System.String value);
        partial void Private_e_mail_addressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone_extension
        {
            get
            {
                return _Phone_extension;
            }
            set
            {
                Phone_extensionChanging(value);
                ReportPropertyChanging("Phone_extension");
                // Phone values are plain strings, and no number normalisation is applied, so "+1
                // 555" and "1555" are stored as different values.
                _Phone_extension = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_extension");
                Phone_extensionChanged();
            }
        }
        private global::System.String _Phone_extension;
        partial void Phone_extensionChanging(global::System.String value);
        partial void Phone_extensionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mobile_phone
        {
            get
            {
                return _Mobile_phone;
            }
            set
            {
                Mobile_phoneChanging(value);
                ReportPropertyChanging("Mobile_phone");
                _Mobile_phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mobile_phone");
                Mobile_phoneChanged();
            }
        }
        private global::System.String _Mobile_phone;
        partial void Mobile_phoneChanging(global::System.String value);
        partial void Mobile_phoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Private_mobile_phone
        {
            get
            {
                return _Private_mobile_phone;
            }
            set
            {
                Private_mobile_phoneChanging(value);
                ReportPropertyChanging("Private_mobile_phone");
                _Private_mobile_phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Private_mobile_phone");
                Private_mobile_phoneChanged();
            }
        }
        private global::System.String _Private_mobile_phone;
        partial void Private_mobile_phoneChanging(global::System.String value);
        partial void Private_mobile_phoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Home_phone
        {
            get
            {
                return _Home_phone;
            }
            set
            {
                Home_phoneChanging(value);
                ReportPropertyChanging("Home_phone");
                // Home_phone, Business_phone and the other phone properties each have their own
                // field. Assigning one changes only that one.
                _Home_phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Home_phone");
                Home_phoneChanged();
            }
        }
        private global::System.String _Home_phone;
        partial void Home_phoneChanging(global::System.String value);
        partial void Home_phoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Business_phone
        {
            get
            {
                return _Business_phone;
            }
            set
            {
                Business_phoneChanging(value);
                ReportPropertyChanging("Business_phone");
                // Business_phone and Business_Phone_AD further down are separate properties. This
                // class never copies one into the other.
                _Business_phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Business_phone");
                Business_phoneChanged();
            }
        }
        private global::System.String _Business_phone;
        partial void Business_phoneChanging(global::System.String value);
        partial void Business_phoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Building
        {
            get
            {
                return _Building;
            }
            set
            {
                BuildingChanging(value);
                ReportPropertyChanging("Building");
                _Building = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Building");
                BuildingChanged();
            }
        }
        private global::System.String _Building;
        partial void BuildingChanging(global::System.String value);
        partial void BuildingChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Desk_location
        {
            get
            {
                return _Desk_location;
            }
            set
            {
                Desk_locationChanging(value);
                ReportPropertyChanging("Desk_location");
                // Desk_location and Building are independent strings; neither is checked against
                // the other.
                _Desk_location = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Desk_location");
                Desk_locationChanged();
            }
        }
        private global::System.String _Desk_location;
        partial void Desk_locationChanging(global::System.String value);
        partial void Desk_locationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Photo_file_name
        {
            get
            {
                return _Photo_file_name;
            }
            set
            {
                Photo_file_nameChanging(value);
                ReportPropertyChanging("Photo_file_name");
                // Photo_file_name and Photo_location are kept apart. This class does not combine
                // them into a path or check that any file exists.
                _Photo_file_name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Photo_file_name");
                Photo_file_nameChanged();
            }
        }
        private global::System.String _Photo_file_name;
        partial void Photo_file_nameChanging(global::System.String value);
        partial void Photo_file_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Photo_location
        {
            get
            {
                return _Photo_location;
            }
            set
            {
                Photo_locationChanging(value);
                ReportPropertyChanging("Photo_location");
                _Photo_location = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Photo_location");
                Photo_locationChanged();
            }
        }
        private global::System.String _Photo_location;
        partial void Photo_locationChanging(global::System.String value);
        partial void Photo_locationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Level_0
        {
            get
            {
                return _Level_0;
            }
            set
            {
                Level_0Changing(value);
                ReportPropertyChanging("Level_0");
                // Level_0 to Level_3 are four separate nullable strings. No order between the
                // levels is enforced, so Level_2 can be set while Level_1 stays null.
                _Level_0 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Level_0");
                Level_0Changed();
            }
        }
        private global::System.String _Level_0;
        partial void Level_0Changing(global::System.String value);
        partial void Level_0Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Level_1
        {
            get
            {
                return _Level_1;
            }
            set
            {
                Level_1Changing(value);
                ReportPropertyChanging("Level_1");
                _Level_1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Level_1");
                Level_1Changed();
            }
        }
        private global::System.String _Level_1;
        partial void Level_1Changing(global::System.String value);
        partial void Level_1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Level_2
        {
            get
            {
                return _Level_2;
            }
            set
            {
                Level_2Changing(value);
                ReportPropertyChanging("Level_2");
                _Level_2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Level_2");
                Level_2Changed();
            }
        }
        private global::System.String _Level_2;
        partial void Level_2Changing(global::System.String value);
        partial void Level_2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Level_3
        {
            get
            {
                return _Level_3;
            }
            set
            {
                Level_3Changing(value);
                ReportPropertyChanging("Level_3");
                // Like the other levels, Level_3 is stored exactly as given, with no reference to
                // the levels above it.
                _Level_3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Level_3");
                Level_3Changed();
            }
        }
        private global::System.String _Level_3;
        partial void Level_3Changing(global::System.String value);
        partial void Level_3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Company
        {
            get
            {
                return _Company;
            }
            set
            {
                CompanyChanging(value);
                ReportPropertyChanging("Company");
                // Company accepts any text or null, with no lookup against other data here.
                _Company = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Company");
                CompanyChanged();
            }
        }
        private global::System.String _Company;
        partial void CompanyChanging(global::System.String value);
        partial void CompanyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Master
        {
            get
            {
                return _Master;
            }
            set
            {
                MasterChanging(value);
                ReportPropertyChanging("Master");
                // Master is a plain optional string. Its setter runs the same hook and
                // notification sequence as every other non-key property.
                _Master = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Master");
                MasterChanged();
            }
        }
        private global::System.String _Master;
        partial void MasterChanging(global::System.String value);
        partial void MasterChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Bravelor_costcentre
        {
            get
            {
                return _Bravelor_costcentre;
            }
            set
            {
                Bravelor_costcentreChanging(value);
                ReportPropertyChanging("Bravelor_costcentre");
                // The cost centre is held as text, not a number, so comparisons are string
                // comparisons. "0100" and "100" differ, and "900" sorts after "1000" because '9'
                // is greater than '1'.
                _Bravelor_costcentre = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Bravelor_costcentre");
                Bravelor_costcentreChanged();
            }
        }
        private global::System.String _Bravelor_costcentre;
        partial void Bravelor_costcentreChanging(global::System.String value);
        partial void Bravelor_costcentreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Bravelor_costcentre_responsible
        {
            get
            {
                return _Bravelor_costcentre_responsible;
            }
            set
            {
                Bravelor_costcentre_responsibleChanging(value);
                ReportPropertyChanging("Bravelor_costcentre_responsible");
                // Bravelor_costcentre_responsible is set independently of Bravelor_costcentre.
                // Changing the cost centre does not clear or update this value.
                _Bravelor_costcentre_responsible = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Bravelor_costcentre_responsible");
                Bravelor_costcentre_responsibleChanged();
            }
        }
        private global::System.String _Bravelor_costcentre_responsible;
        partial void Bravelor_costcentre_responsibleChanging(global::System.String value);
        partial void Bravelor_costcentre_responsibleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AD_container
        {
            get
            {
                return _AD_container;
            }
            set
            {
                AD_containerChanging(value);
                ReportPropertyChanging("AD_container");
                // AD_container is stored as given, with no parsing or check of its content.
                _AD_container = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AD_container");
                AD_containerChanged();
            }
        }
        private global::System.String _AD_container;
        partial void AD_containerChanging(global::System.String value);
        partial void AD_containerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Report_dotted_line
        {
            get
            {
                return _Report_dotted_line;
            }
            set
            {
                Report_dotted_lineChanging(value);
                ReportPropertyChanging("Report_dotted_line");
                _Report_dotted_line = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Report_dotted_line");
                Report_dotted_lineChanged();
            }
        }
        private global::System.String _Report_dotted_line;
        partial void Report_dotted_lineChanging(global::System.String value);
        partial void Report_dotted_lineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Signiture_authority
        {
            get
            {
                return _Signiture_authority;
            }
            set
            {
                Signiture_authorityChanging(value);
                ReportPropertyChanging("Signiture_authority");
                // The property and its notification string keep the spelling Signiture_authority.
                // The tracker, the EDM mapping and the serialized member name all use this exact
                // name.
                _Signiture_authority = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Signiture_authority");
                Signiture_authorityChanged();
            }
        }
        private global::System.String _Signiture_authority;
        partial void Signiture_authorityChanging(global::System.String value);
        partial void Signiture_authorityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Business_title
        {
            get
            {
                return _Business_title;
            }
            set
            {
                Business_titleChanging(value);
                ReportPropertyChanging("Business_title");
                _Business_title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Business_title");
                Business_titleChanged();
            }
        }
        private global::System.String _Business_title;
        partial void Business_titleChanging(global::System.String value);
        partial void Business_titleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mobile_phone_allowance
        {
            get
            {
                return _Mobile_phone_allowance;
            }
            set
            {
                Mobile_phone_allowanceChanging(value);
                ReportPropertyChanging("Mobile_phone_allowance");
                // Mobile_phone_allowance is a string, so any arithmetic needs parsing first.
                // int.Parse on a null value throws ArgumentNullException, and on non-numeric text
                // it throws FormatException.
                _Mobile_phone_allowance = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mobile_phone_allowance");
                Mobile_phone_allowanceChanged();
            }
        }
        private global::System.String _Mobile_phone_allowance;
        partial void Mobile_phone_allowanceChanging(global::System.String value);
        partial void Mobile_phone_allowanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BCP_allowance
        {
            get
            {
                return _BCP_allowance;
            }
            set
            {
                BCP_allowanceChanging(value);
                ReportPropertyChanging("BCP_allowance");
                // BCP_allowance follows the same rule as Mobile_phone_allowance: text, with null
                // allowed and no numeric check here.
                _BCP_allowance = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BCP_allowance");
                BCP_allowanceChanged();
            }
        }
        private global::System.String _BCP_allowance;
        partial void BCP_allowanceChanging(global::System.String value);
        partial void BCP_allowanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Business_Area_Shortname
        {
            get
            {
                return _Business_Area_Shortname;
            }
            set
            {
                Business_Area_ShortnameChanging(value);
                ReportPropertyChanging("Business_Area_Shortname");
                // Business_Area_Shortname has no length limit in this class. Any limit would only
                // come from the database column when the change is saved.
                _Business_Area_Shortname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Business_Area_Shortname");
                Business_Area_ShortnameChanged();
            }
        }
        private global::System.String _Business_Area_Shortname;
        partial void Business_Area_ShortnameChanging(global::System.String value);
        partial void Business_Area_ShortnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name_prefix
        {
            get
            {
                return _Name_prefix;
            }
            set
            {
                Name_prefixChanging(value);
                ReportPropertyChanging("Name_prefix");
                // Name_prefix is stored separately from the name properties and is never prepended
                // to them by this class.
                _Name_prefix = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name_prefix");
                Name_prefixChanged();
            }
        }
        private global::System.String _Name_prefix;
        partial void Name_prefixChanging(global::System.String value);
        partial void Name_prefixChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Business_Phone_AD
        {
            get
            {
                return _Business_Phone_AD;
            }
            set
            {
                Business_Phone_ADChanging(value);
                ReportPropertyChanging("Business_Phone_AD");
                // Business_Phone_AD keeps its own value, independent of Business_phone. Updating
                // one leaves the other as it was.
                _Business_Phone_AD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Business_Phone_AD");
                Business_Phone_ADChanged();
            }
        }
        private global::System.String _Business_Phone_AD;
        partial void Business_Phone_ADChanging(global::System.String value);
        partial void Business_Phone_ADChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mobile_Phone_AD
        {
            get
            {
                return _Mobile_Phone_AD;
            }
            set
            {
                Mobile_Phone_ADChanging(value);
                ReportPropertyChanging("Mobile_Phone_AD");
                // Mobile_Phone_AD is the last mapped property. It follows the same sequence as
                // every non-key setter: Changing hook, ReportPropertyChanging, SetValidValue with
                // true, ReportPropertyChanged, then the Changed hook.
                _Mobile_Phone_AD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mobile_Phone_AD");
                Mobile_Phone_ADChanged();
            }
        }
        /// <summary>
        /// Like every backing field here, this one starts null and is written only through its
        /// setter.
        /// </summary>
        private global::System.String _Mobile_Phone_AD;
        partial void Mobile_Phone_ADChanging(global::System.String value);
        partial void Mobile_Phone_ADChanged();

        #endregion

    }
    #endregion

    
}
#pragma warning restore 1591
