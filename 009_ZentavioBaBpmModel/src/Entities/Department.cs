/*
 * Models a department built from a synchronisation master entry and identified by its trimmed
 * description alone. Create yields a new Department, or null for a blank description, and
 * GetPrimaryKeyExpression builds the matching filter. A Department built by Create for an entry
 * satisfies that entry's filter. Equality and hashing use Id and Description only, so timestamps
 * and EmployeeHistories take no part.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Edmx;

namespace Zentavio.Ba.Bpm.Model.Entities
{
    public class Department : ISerializableEntity<DepartmentDto>, IEquatable<Department>, IUnWireable
    {
        public Department()
        {
            // The empty list lets a new department's histories be enumerated without a null check.
            EmployeeHistories = new List<EmployeeHistory>();
        }

        public event UnWiringEventHandler UnWiring;

        public void OnUnWiring(EventArgs e)
        {
            if (UnWiring != null) UnWiring.Invoke(this, e);
        }

        public int Id { get; set; }

        public string Description { get; set; }

        public DateTime CreatedDatetime { get; set; }

        public DateTime UpdatedDatetime { get; set; }


        #region Navigation Properties

        public virtual ICollection<EmployeeHistory> EmployeeHistories { get; set; }

        #endregion

        #region ISerializableEntity<DepartmentDto> Members

        public DepartmentDto ToDto()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Equality Members

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Runtime types must match exactly, so derived instances never compare equal to a base
            // Department.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Department)obj);
        }

        public bool Equals(Department other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            return Id.Equals(other.Id)
                && string.Equals(Description, other.Description);
        }

        public override int GetHashCode()
        {
            // Overflow wraps silently. A null Description contributes 0, so two departments with
            // the same Id and null descriptions hash and compare equal.
            unchecked
            {
                var hashCode = Id.GetHashCode();
                hashCode = (hashCode * 397) ^ (Description != null ? Description.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(Department left, Department right)
        {
            // object.Equals deals with null on either side before calling Equals(object).
            return Equals(left, right);
        }

        public static bool operator !=(Department left, Department right)
        {
            return !Equals(left, right);
        }

        #endregion

        #region Static Members

        public static Department Create(IDSync_Master cudbEntry)
        {
            // A blank description yields null, so callers must handle a missing department.
            if (string.IsNullOrWhiteSpace(cudbEntry.Department_description)) return null;

            // One read of the clock keeps both timestamps identical.
            var now = DateTime.Now;

            return new Department
                   {
                       CreatedDatetime = now,
                       Description = cudbEntry.Department_description.Trim(),
                       UpdatedDatetime = now
                   };
        }

        public static Expression<Func<Department, bool>> GetPrimaryKeyExpression(IDSync_Master cudbEntry)
        {
            // The blank check runs first, so with short-circuit evaluation Trim is only reached
            // for a non-blank description. Example: " Finance " in the entry matches a stored
            // "Finance".
            return department => !string.IsNullOrWhiteSpace(cudbEntry.Department_description) &&
                                 department.Description == cudbEntry.Department_description.Trim();
        }

        #endregion
    }
}
