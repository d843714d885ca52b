/*
 * Holds one employee record built from an IDSync_Master row, links it to its cost center,
 * department, employee class, job type and location parents, and decides whether two records carry
 * the same data. Create builds a new active record from the trimmed source fields.
 * GetPrimaryKeyExpression builds a query predicate that finds the active record with the same
 * EmployeeHrId. WireDependants sets the navigation properties and their Id columns and registers
 * this record in each parent's EmployeeHistories; UnWireDependants raises UnWiring events and
 * undoes those links. IsSame compares data without Id, while Equals and == also require equal Ids,
 * and Deactivate switches off the record and, where allowed, its accounts.
 */
namespace Zentavio.Ba.Bpm.Model.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;

    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Edmx;
    using Zentavio.Ba.Bpm.Shared;

    public partial class EmployeeHistory : IEntity<EmployeeHistoryDto>, ISerializableEntity<EmployeeHistoryDto>, ICloneable, IEquatable<EmployeeHistory>, IUnWireable
    {
        #region Constructors and Destructors

        /// <summary>
        /// Starts with an empty account list because WireDependants and UnWireDependants call Add
        /// and Clear on EmployeeAccounts directly, without creating it first.
        /// </summary>
        public EmployeeHistory()
        {
            EmployeeAccounts = new List<EmployeeAccount>();
        }

        #endregion

        #region Public Properties

        public int Id { get; set; }

        public string EmployeeHrId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string PreferredFirstName { get; set; }

        public int? DepartmentId { get; set; }

        public int? JobTypeId { get; set; }

        /// <summary>
        /// Kept as a plain string; no navigation property in this class resolves it to another
        /// record.
        /// </summary>
        public string ManagerEmployeeHrId { get; set; }

        public int? EmployeeClassId { get; set; }

        public string ExtensionNumber { get; set; }

        public string MobileNumber { get; set; }

        public string BusinessPhoneNumber { get; set; }

        public int? LocationId { get; set; }

        public string CompanyName { get; set; }

        public string MasterDataSystemName { get; set; }

        public int? CostCenterId { get; set; }

        public string FullName { get; set; }

        /// <summary>
        /// Create fills this from the same full name as FullName, passed through Canonicalize.
        /// </summary>
        public string FullNameCanonical { get; set; }

        /// <summary>
        /// Neither timestamp takes part in IsIdentical, Equals or GetHashCode, so two records that
        /// differ only in these compare equal.
        /// </summary>
        public DateTime CreatedDatetime { get; set; }

        public DateTime UpdatedDatetime { get; set; }

        /// <summary>
        /// Create sets this to true and Deactivate sets it to false; GetPrimaryKeyExpression only
        /// matches records where it is true.
        /// </summary>
        public bool Active { get; set; }

        public virtual CostCenter CostCenter { get; set; }

        public virtual Department Department { get; set; }

        /// <summary>
        /// IsIdentical compares this list by account name, e-mail address and owning EmployeeHrId
        /// rather than by entity equality.
        /// </summary>
        public virtual ICollection<EmployeeAccount> EmployeeAccounts { get; set; }

        public virtual EmployeeClass EmployeeClass { get; set; }

        public virtual JobType JobType { get; set; }

        public virtual Location Location { get; set; }

        #endregion

        #region Other Methods

        /// <summary>
        /// Returns a copy with Id left at 0 and both timestamps set to the current local time.
        /// UnWiring subscribers are not carried over. The navigation properties and the
        /// EmployeeAccounts collection are the same instances as in the source, so adding to or
        /// clearing the copy's account list also changes the original's.
        /// </summary>
        public object Clone()
        {
            return new EmployeeHistory
                       {
                           Active = this.Active,
                           BusinessPhoneNumber = this.BusinessPhoneNumber,
                           CompanyName = this.CompanyName,
                           CostCenter = this.CostCenter,
                           CostCenterId = this.CostCenterId,
                           CreatedDatetime = DateTime.Now,
                           Department = this.Department,
                           DepartmentId = this.DepartmentId,
                           EmployeeAccounts = this.EmployeeAccounts,
                           EmployeeClass = this.EmployeeClass,
                           EmployeeClassId = this.EmployeeClassId,
                           EmployeeHrId = this.EmployeeHrId,
                           ExtensionNumber = this.ExtensionNumber,
                           FirstName = this.FirstName,
                           FullName = this.FullName,
                           FullNameCanonical = this.FullNameCanonical,
                           JobType = this.JobType,
                           JobTypeId = this.JobTypeId,
                           LastName = this.LastName,
                           Location = this.Location,
                           LocationId = this.LocationId,
                           ManagerEmployeeHrId = this.ManagerEmployeeHrId,
                           MasterDataSystemName = this.MasterDataSystemName,
                           MobileNumber = this.MobileNumber,
                           PreferredFirstName = this.PreferredFirstName,
                           UpdatedDatetime = DateTime.Now
                       };
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived type never equals a
        /// base instance; otherwise it defers to the typed Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((EmployeeHistory)obj);
        }

        /// <summary>
        /// Adds an Id check to IsIdentical. For example, a clone (Id 0) of a saved record with Id
        /// 42 is reported as the same by IsSame but is not equal here.
        /// </summary>
        public bool Equals(EmployeeHistory other)
        {
            return this.IsIdentical(other) && this.Id == other.Id;
        }

        /// <summary>
        /// Hashes the same fields IsIdentical compares plus Id, except EmployeeAccounts, which
        /// contributes only its count; unchecked lets the multiply-by-397 chain wrap on overflow
        /// instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int result = this.EmployeeHrId != null ? this.EmployeeHrId.GetHashCode() : 0;
                result = (result * 397) ^ this.Id;
                result = (result * 397) ^ (this.FirstName != null ? this.FirstName.GetHashCode() : 0);
                result = (result * 397) ^ (this.LastName != null ? this.LastName.GetHashCode() : 0);
                result = (result * 397) ^ (this.PreferredFirstName != null ? this.PreferredFirstName.GetHashCode() : 0);
                result = (result * 397) ^ (this.CostCenter != null ? this.CostCenter.GetHashCode() : 0);
                result = (result * 397) ^ (this.CostCenterId.HasValue ? this.CostCenterId.GetHashCode() : 0);
                result = (result * 397) ^ (this.Department != null ? this.Department.GetHashCode() : 0);
                result = (result * 397) ^ (this.DepartmentId.HasValue ? this.DepartmentId.GetHashCode() : 0);
                result = (result * 397) ^ (this.EmployeeClass != null ? this.EmployeeClass.GetHashCode() : 0);
                result = (result * 397) ^ (this.EmployeeClassId.HasValue ? this.EmployeeClassId.GetHashCode() : 0);
                result = (result * 397) ^ (this.EmployeeAccounts != null ? this.EmployeeAccounts.Count : 0);
                result = (result * 397) ^ (this.JobType != null ? this.JobType.GetHashCode() : 0);
                result = (result * 397) ^ (this.JobTypeId.HasValue ? this.JobTypeId.GetHashCode() : 0);
                result = (result * 397) ^ (this.Location != null ? this.Location.GetHashCode() : 0);
                result = (result * 397) ^ (this.LocationId.HasValue ? this.LocationId.GetHashCode() : 0);
                result = (result * 397) ^ (this.ManagerEmployeeHrId != null ? this.ManagerEmployeeHrId.GetHashCode() : 0);
                result = (result * 397) ^ (this.ExtensionNumber != null ? this.ExtensionNumber.GetHashCode() : 0);
                result = (result * 397) ^ (this.MobileNumber != null ? this.MobileNumber.GetHashCode() : 0);
                result = (result * 397) ^ (this.BusinessPhoneNumber != null ? this.BusinessPhoneNumber.GetHashCode() : 0);
                result = (result * 397) ^ (this.CompanyName != null ? this.CompanyName.GetHashCode() : 0);
                result = (result * 397) ^ (this.MasterDataSystemName != null ? this.MasterDataSystemName.GetHashCode() : 0);
                result = (result * 397) ^ (this.FullName != null ? this.FullName.GetHashCode() : 0);
                result = (result * 397) ^ (this.FullNameCanonical != null ? this.FullNameCanonical.GetHashCode() : 0);
                result = (result * 397) ^ this.Active.GetHashCode();
                return result;
            }
        }

        /// <summary>
        /// Routes through static object.Equals, which returns true for two nulls and false for
        /// exactly one null before calling the virtual Equals, so comparing with null never throws.
        /// </summary>
        public static bool operator ==(EmployeeHistory left, EmployeeHistory right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(EmployeeHistory left, EmployeeHistory right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Compares every data field except Id and the two timestamps. Scalars and foreign keys
        /// come first, parent entities are compared through their own Equals, and accounts are
        /// checked last.
        /// </summary>
        private bool IsIdentical(EmployeeHistory other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Nullable Id columns count as equal when both are null. Parents are compared with
            // static object.Equals, so two null parents also count as equal.
            var sameSurfaceArea = this.Active.Equals(other.Active)
                                  && string.Equals(this.EmployeeHrId, other.EmployeeHrId)
                                  && string.Equals(this.FirstName, other.FirstName)
                                  && string.Equals(this.LastName, other.LastName)
                                  && string.Equals(this.PreferredFirstName, other.PreferredFirstName)
                                  && string.Equals(this.ManagerEmployeeHrId, other.ManagerEmployeeHrId)
                                  && string.Equals(this.ExtensionNumber, other.ExtensionNumber)
                                  && string.Equals(this.MobileNumber, other.MobileNumber)
                                  && string.Equals(this.BusinessPhoneNumber, other.BusinessPhoneNumber)
                                  && string.Equals(this.CompanyName, other.CompanyName)
                                  && string.Equals(this.MasterDataSystemName, other.MasterDataSystemName)
                                  && string.Equals(this.FullName, other.FullName)
                                  && string.Equals(this.FullNameCanonical, other.FullNameCanonical)
                                  && this.DepartmentId == other.DepartmentId
                                  && this.JobTypeId == other.JobTypeId
                                  && this.EmployeeClassId == other.EmployeeClassId
                                  && this.LocationId == other.LocationId
                                  && this.CostCenterId == other.CostCenterId
                                  && Equals(this.CostCenter, other.CostCenter)
                                  && Equals(this.Department, other.Department)
                                  && Equals(this.EmployeeClass, other.EmployeeClass)
                                  && Equals(this.JobType, other.JobType)
                                  && Equals(this.Location, other.Location);

            // When both account lists are null, the result rests on the field comparison alone.
            if (EmployeeAccounts == null && other.EmployeeAccounts == null)
            {
                return sameSurfaceArea;
            }

            // Exactly one null list always differs, even if the other list is empty.
            if (EmployeeAccounts == null || other.EmployeeAccounts == null)
            {
                return false;
            }

            // Equal counts are needed because the loop below only checks that each of this
            // record's accounts has a match in other, not the reverse.
            if (EmployeeAccounts.Count != other.EmployeeAccounts.Count)
            {
                return false;
            }

            foreach (var currentEmployeeAccount in EmployeeAccounts)
            {
                // An entry matches when both sides have an Account and an EmployeeHistory and the
                // AccountName, EmailAddress and EmployeeHrId strings agree. An entry here with a
                // null Account or EmployeeHistory never matches, so it makes the result false.
                // Matching is not one-to-one: lists [A, A] and [A, B] pass, since both A entries
                // find the same A.
                var matchedEmployeeAccount =
                    other.EmployeeAccounts.FirstOrDefault(
                        otherEmployeeAccount => otherEmployeeAccount.Account != null
                                                && currentEmployeeAccount.Account != null
                                                && otherEmployeeAccount.EmployeeHistory != null
                                                && currentEmployeeAccount.EmployeeHistory != null
                                                && string.Equals(otherEmployeeAccount.Account.AccountName,
                                                                 currentEmployeeAccount.Account.AccountName)
                                                && string.Equals(otherEmployeeAccount.Account.EmailAddress,
                                                                 currentEmployeeAccount.Account.EmailAddress)
                                                && string.Equals(otherEmployeeAccount.EmployeeHistory.EmployeeHrId,
                                                                 currentEmployeeAccount.EmployeeHistory
                                                                     .EmployeeHrId));

                // The loop keeps running after a miss, but once sameSurfaceArea is false it stays
                // false.
                sameSurfaceArea = sameSurfaceArea && matchedEmployeeAccount != null;
            }

            return sameSurfaceArea;
        }

        #endregion

        #region Static Other Methods
                

        /// <summary>
        /// Returns null for a null entry or a blank Employee_ID, so callers must check the result.
        /// Only scalar fields are filled; foreign keys, navigation properties and accounts stay
        /// unset until WireDependants runs.
        /// </summary>
        public static EmployeeHistory Create(IDSync_Master cudbEntry)
        {
            if (cudbEntry == null)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(cudbEntry.Employee_ID))
            {
                return null;
            }

            // A single timestamp is used for both fields, so a new record has CreatedDatetime
            // equal to UpdatedDatetime.
            var now = DateTime.Now;
            return new EmployeeHistory
                       {
                           Active = true,
                           BusinessPhoneNumber = cudbEntry.Business_phone.SafeTrim(),
                           CompanyName = cudbEntry.Company.SafeTrim(),
                           CreatedDatetime = now,
                           EmployeeHrId = cudbEntry.Employee_ID.SafeTrim(),
                           ExtensionNumber = cudbEntry.Phone_extension.SafeTrim(),
                           FirstName = cudbEntry.First_Name.SafeTrim(),
                           FullName = cudbEntry.First_Name.GetFullName(cudbEntry.Last_Name),
                           FullNameCanonical = cudbEntry.First_Name.GetFullName(cudbEntry.Last_Name).Canonicalize(),
                           LastName = cudbEntry.Last_Name.SafeTrim(),
                           ManagerEmployeeHrId = cudbEntry.Manager_ID.SafeTrim(),
                           MasterDataSystemName = cudbEntry.Master.SafeTrim(),
                           MobileNumber = cudbEntry.Mobile_phone.SafeTrim(),
                           PreferredFirstName = cudbEntry.Prefered_first_name.SafeTrim(),
                           UpdatedDatetime = now
                       };
        }

        /// <summary>
        /// Returns an expression tree rather than a delegate, so a LINQ provider can translate it.
        /// The blank check guards the Trim call, the Trim matches the trimming Create applies, and
        /// the Active test restricts the match to active records. cudbEntry is captured, so its
        /// fields are read when the expression is evaluated, not when it is built.
        /// </summary>
        public static Expression<Func<EmployeeHistory, bool>> GetPrimaryKeyExpression(IDSync_Master cudbEntry)
        {
            return employeeHistory => !string.IsNullOrWhiteSpace(cudbEntry.Employee_ID)
                                      && employeeHistory.EmployeeHrId == cudbEntry.Employee_ID.Trim()
                                      && employeeHistory.Active;
        }
        #endregion

        /// <summary>
        /// Links this record to its parents in both directions: each non-null parent gets this
        /// record in its EmployeeHistories, and the navigation property and Id column are set
        /// together. A null parent sets both to null. The Id is copied at call time, so a parent
        /// not yet saved (Id 0) gives a foreign key of 0. Nothing here checks for entries already
        /// present.
        /// </summary>
        public void WireDependants(
            CostCenter costCenter,
            Department department,
            EmployeeClass employeeClass,
            JobType jobType,
            Location location,
            EmployeeAccount employeeAccount)
        {
            if (costCenter != null)
            {
                costCenter.EmployeeHistories.Add(this);
            }

            if (department != null)
            {
                department.EmployeeHistories.Add(this);
            }

            if (employeeClass != null)
            {
                employeeClass.EmployeeHistories.Add(this);
            }

            if (jobType != null)
            {
                jobType.EmployeeHistories.Add(this);
            }

            if (location != null)
            {
                location.EmployeeHistories.Add(this);
            }

            // Reads the navigation property just assigned, so ?. turns a null parent into a null
            // foreign key.
            CostCenter = costCenter;
            CostCenterId = CostCenter?.Id;

            Department = department;
            DepartmentId = Department?.Id;

            EmployeeClass = employeeClass;
            EmployeeClassId = EmployeeClass?.Id;

            JobType = jobType;
            JobTypeId = JobType?.Id;

            Location = location;
            LocationId = Location?.Id;

            // A null account is skipped; a non-null one is appended to EmployeeAccounts.
            if (employeeAccount != null)
            {
                EmployeeAccounts.Add(employeeAccount);
            }
        }

        /// <summary>
        /// Detaches this record from every linked parent and from its accounts. Foreign keys end up
        /// as 0, not null, so afterwards DepartmentId.HasValue is true with value 0.
        /// </summary>
        public void UnWireDependants()
        {
            // This event fires before any link is removed, so subscribers still see the record
            // fully wired; each parent's event is raised just before this record is removed from
            // that parent's list.
            this.OnUnWiring(EventArgs.Empty);

            if (this.CostCenter != null)
            {
                this.CostCenter.OnUnWiring(EventArgs.Empty);
                this.CostCenter.EmployeeHistories.Remove(this);
            }

            if (this.Department != null)
            {
                this.Department.OnUnWiring(EventArgs.Empty);
                this.Department.EmployeeHistories.Remove(this);
            }

            if (this.EmployeeClass != null)
            {
                this.EmployeeClass.OnUnWiring(EventArgs.Empty);
                this.EmployeeClass.EmployeeHistories.Remove(this);
            }

            if (this.JobType != null)
            {
                this.JobType.OnUnWiring(EventArgs.Empty);
                this.JobType.EmployeeHistories.Remove(this);
            }

            if (this.Location != null)
            {
                this.Location.OnUnWiring(EventArgs.Empty);
                this.Location.EmployeeHistories.Remove(this);
            }
            this.CostCenter = null;
            this.CostCenterId = 0;

            this.Department = null;
            this.DepartmentId = 0;

            this.EmployeeClass = null;
            this.EmployeeClassId = 0;

            this.JobType = null;
            this.JobTypeId = 0;

            this.Location = null;
            this.LocationId = 0;

            // Clears the list in place; a clone made with Clone shares this instance, so the
            // clone's accounts are emptied too.
            this.EmployeeAccounts.Clear();
        }

        /// <summary>
        /// Compares data only, ignoring Id, unlike Equals.
        /// </summary>
        public bool IsSame(EmployeeHistory other)
        {
            return this.IsIdentical(other);
        }

        /// <summary>
        /// Active becomes false even when EmployeeAccounts is null; accounts are only touched when
        /// the list exists.
        /// </summary>
        public void Deactivate()
        {
            this.Active = false;

            if (this.EmployeeAccounts != null)
            {
                // ToList takes a snapshot of the entries that have an Account, so the filter runs
                // once before any account's Active flag changes in the loop.
                var deactivatableEmployeeAccounts =
                    this.EmployeeAccounts.Where(employeeAccount => employeeAccount.Account != null).ToList();

                foreach (var deactivatableEmployeeAccount in deactivatableEmployeeAccounts)
                {
                    // An account is switched off only when AllOtherUsagesAreInactive returns true
                    // for this record's Id; otherwise it keeps its current state.
                    var otherEmployeeAccountsAreInactive = deactivatableEmployeeAccount.Account.AllOtherUsagesAreInactive(this.Id);

                    if (otherEmployeeAccountsAreInactive)
                    {
                        deactivatableEmployeeAccount.Account.Active = false;
                    }
                }
            }
        }

        #region Public Events

        /// <summary>
        /// Raised by OnUnWiring, which UnWireDependants calls on this record before detaching its
        /// parents.
        /// </summary>
        public event UnWiringEventHandler UnWiring;

        /// <summary>
        /// Does nothing when no handler is subscribed; handlers receive this record as sender.
        /// </summary>
        public void OnUnWiring(EventArgs e)
        {
            if (this.UnWiring != null)
            {
                this.UnWiring(this, e);
            }
        }

        #endregion
    }
}
