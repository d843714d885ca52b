/*
 * Maps an employee class between a source row, a stored entity and a DTO, with the trimmed class
 * text as its identity. Create builds a new entity from a row, and GetPrimaryKeyExpression builds
 * a lookup on the same trimmed text, so a caller can check for an existing record before adding
 * one. Equality and hashing use only Id and description.
 */
namespace Zentavio.Ba.Bpm.Model.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Edmx;

    public class EmployeeClass : ISerializableEntity<EmployeeClassDto>, IEquatable<EmployeeClass>, IUnWireable
    {
        public EmployeeClass()
        {
            this.EmployeeHistories = new List<EmployeeHistory>();
        }

        public int Id { get; set; }

        public string EmployeeClassDescription { get; set; }

        public DateTime CreatedDatetime { get; set; }

        public DateTime UpdatedDatetime { get; set; }

        public virtual ICollection<EmployeeHistory> EmployeeHistories { get; set; }

        public event UnWiringEventHandler UnWiring;

        /// <summary>
        /// Raises UnWiring to the current subscribers; with none attached it does nothing.
        /// </summary>
        public void OnUnWiring(EventArgs e)
        {
            if (UnWiring != null)
                UnWiring(this, e);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            if (obj.GetType() != GetType())
                return false;

            return Equals((EmployeeClass)obj);
        }

        /// <summary>
        /// Timestamps and EmployeeHistories are ignored, so two instances with the same Id and
        /// description are equal even if their times differ.
        /// </summary>
        public bool Equals(EmployeeClass other)
        {
            if (ReferenceEquals(null, other))
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Equals(Id, other.Id) && string.Equals(EmployeeClassDescription, other.EmployeeClassDescription);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Id.GetHashCode();
                // Multiplying by 397 before the XOR mixes Id into the description hash; a null
                // description adds 0, which matches Equals treating two null descriptions as
                // equal.
                hashCode = (hashCode * 397) ^ (EmployeeClassDescription != null ? EmployeeClassDescription.GetHashCode() : 0);

                return hashCode;
            }
        }

        public static bool operator ==(EmployeeClass left, EmployeeClass right)
        {
            // The two-argument Equals is the static object.Equals, which handles a null on either
            // side before calling the override above.
            return Equals(left, right);
        }

        public static bool operator !=(EmployeeClass left, EmployeeClass right)
        {
            return !Equals(left, right);
        }

        public EmployeeClassDto ToDto()
        {
            return new EmployeeClassDto
            {
                Id = Id,
                EmployeeClassDescription = EmployeeClassDescription,
                CreatedDatetime = CreatedDatetime,
                UpdatedDatetime = UpdatedDatetime
            };
        }

        public static EmployeeClass Create(IDSync_Master cudbEntry)
        {
            // Null, empty or whitespace-only class text gives null, not an entity, so callers must
            // check the result.
            if (string.IsNullOrWhiteSpace(cudbEntry.Employee_Class))
                return null;
            // Reading the clock once makes the created and updated times start equal.
            var time = DateTime.Now;
            return  new EmployeeClass {
                CreatedDatetime = time,
                EmployeeClassDescription = cudbEntry.Employee_Class.Trim(),
                UpdatedDatetime = time
            };
        }

        public static Expression<Func<EmployeeClass, bool>> GetPrimaryKeyExpression(IDSync_Master cudbEntry)
        {
            // A blank entry makes the predicate match nothing, just as Create returns null. The
            // Trim must stay in step with Create, or lookups will miss stored descriptions.
            return employeeClass => !string.IsNullOrWhiteSpace(cudbEntry.Employee_Class) && employeeClass.EmployeeClassDescription == cudbEntry.Employee_Class.Trim();
        }
    }
}
