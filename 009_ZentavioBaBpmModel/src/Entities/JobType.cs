/*
 * Describes a job type by its trimmed description and serves as a parent of EmployeeHistory
 * records through EmployeeHistories. Create and GetPrimaryKeyExpression both key on the trimmed
 * Job_description of an IDSync_Master row, so a query built from a row matches what Create would
 * produce from it. Equality and hashing use only Id and Description.
 */
namespace Zentavio.Ba.Bpm.Model.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Edmx;

    public partial class JobType : ISerializableEntity<JobTypeDto>, IEquatable<JobType>, IUnWireable
    {
        public JobType()
        {
            // Starts empty so EmployeeHistory.WireDependants can add to it directly.
            this.EmployeeHistories = new List<EmployeeHistory>();
        }

        public int Id { get; set; }

        public string Description { get; set; }

        public DateTime CreatedDatetime { get; set; }

        public DateTime UpdatedDatetime { get; set; }

        public virtual ICollection<EmployeeHistory> EmployeeHistories { get; set; }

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

            return this.Equals((JobType)obj);
        }

        /// <summary>
        /// Hashes exactly the fields Equals compares, so equal instances get equal hashes.
        /// EmployeeHistory.GetHashCode folds this value into its own.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var result = this.Id.GetHashCode();
                result = (result * 397) ^ (this.Description != null ? this.Description.GetHashCode() : 0);
                return result;
            }
        }

        public static bool operator ==(JobType left, JobType right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(JobType left, JobType right)
        {
            return !Equals(left, right);
        }

        public bool Equals(JobType other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Equals(this.Id, other.Id) boxes both ints and compares their values, and Description
            // uses ordinal string comparison. Two unsaved job types with the same description
            // (both Id 0) are therefore equal.
            return Equals(this.Id, other.Id) && string.Equals(this.Description, other.Description);
        }

        /// <summary>
        /// Returns null when Job_description is blank, so no job type is linked. The new instance
        /// keeps Id 0 until it is saved.
        /// </summary>
        public static JobType Create(IDSync_Master cudbEntry)
        {
            if (string.IsNullOrWhiteSpace(cudbEntry.Job_description))
            {
                return null;
            }

            var now = DateTime.Now;
            return new JobType
                       {
                           CreatedDatetime = now,
                           Description = cudbEntry.Job_description.Trim(),
                           UpdatedDatetime = now
                       };
        }

        /// <summary>
        /// Matches an existing row whose Description equals the trimmed Job_description. A blank
        /// description matches nothing, in line with Create returning null.
        /// </summary>
        public static Expression<Func<JobType, bool>> GetPrimaryKeyExpression(IDSync_Master cudbEntry)
        {
            return jobType => !string.IsNullOrWhiteSpace(cudbEntry.Job_description) && jobType.Description == cudbEntry.Job_description.Trim();
        }

        #region IUnWireable Members

        public event UnWiringEventHandler UnWiring;

        /// <summary>
        /// EmployeeHistory.UnWireDependants calls this before removing a record from
        /// EmployeeHistories; it does nothing without subscribers.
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
