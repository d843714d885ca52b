/*
 * Models a cost centre built from a synchronisation master entry and found again by its
 * description and responsible person. Create turns an entry into a new CostCenter, or returns null
 * when the cost-centre text is blank. When the cleaned responsible value is null, it stores "Not
 * available". GetPrimaryKeyExpression expects that same placeholder when the entry's responsible
 * field is blank. Equality and hashing use Id, Description and ResponsiblePerson, ignoring
 * timestamps and EmployeeHistories.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Edmx;
using Zentavio.Ba.Bpm.Shared;

namespace Zentavio.Ba.Bpm.Model.Entities
{
    public class CostCenter : ISerializableEntity<CostCenterDto>, IEquatable<CostCenter>, IUnWireable
    {
        public CostCenter()
        {
            // The empty list lets a new cost centre's histories be enumerated without a null
            // check.
            EmployeeHistories = new List<EmployeeHistory>();
        }

        public event UnWiringEventHandler UnWiring;

        public void OnUnWiring(EventArgs e)
        {
            if (UnWiring != null) UnWiring.Invoke(this, e);
        }

        public int Id { get; set; }

        public string Description { get; set; }

        public string ResponsiblePerson { get; set; }

        public DateTime CreatedDatetime { get; set; }

        public DateTime UpdatedDatetime { get; set; }


        #region Navigation Properties

        public virtual ICollection<EmployeeHistory> EmployeeHistories { get; set; }

        #endregion

        #region ISerializableEntity<CostCenterDto> Members

        public CostCenterDto ToDto()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Equality Members

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime types must match, so a derived instance never equals a base
            // CostCenter.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((CostCenter)obj);
        }

        public bool Equals(CostCenter other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            return Id.Equals(other.Id)
                && string.Equals(Description, other.Description)
                && string.Equals(ResponsiblePerson, other.ResponsiblePerson);
        }

        public override int GetHashCode()
        {
            // Overflow wraps instead of throwing. The hashed fields match those Equals compares,
            // so equal objects keep equal hashes, and a null string contributes 0.
            unchecked
            {
                var hashCode = Id.GetHashCode();
                hashCode = (hashCode * 397) ^ (Description != null ? Description.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ResponsiblePerson != null ? ResponsiblePerson.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(CostCenter left, CostCenter right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(CostCenter left, CostCenter right)
        {
            return !Equals(left, right);
        }

        #endregion

        #region Static Members

        public static CostCenter Create(IDSync_Master cudbEntry)
        {
            // Only the cost-centre text is required; a blank responsible person is still accepted.
            if (string.IsNullOrWhiteSpace(cudbEntry.Bravelor_costcentre)) return null;

            // The clock is read once so both timestamps are identical.
            var now = DateTime.Now;

            return new CostCenter
                   {
                       CreatedDatetime = now,
                       Description = cudbEntry.Bravelor_costcentre.SafeTrim(true),
                       ResponsiblePerson = cudbEntry.Bravelor_costcentre_responsible.SafeTrim(true) ?? "Not available",
                       UpdatedDatetime = now
                   };
        }

        public static Expression<Func<CostCenter, bool>> GetPrimaryKeyExpression(IDSync_Master cudbEntry)
        {
            // The responsible-person test has two exclusive branches. A blank entry value matches
            // only a stored "Not available", and a non-blank value matches only its trimmed text.
            // Example: an entry responsible of "  " finds a row holding "Not available", while "
            // Ops " finds a row holding "Ops".
            return
                costCenter => !string.IsNullOrWhiteSpace(cudbEntry.Bravelor_costcentre) &&
                              costCenter.Description == cudbEntry.Bravelor_costcentre.Trim() &&
                              ((string.IsNullOrWhiteSpace(cudbEntry.Bravelor_costcentre_responsible) && costCenter.ResponsiblePerson == "Not available") ||
                               (!string.IsNullOrWhiteSpace(cudbEntry.Bravelor_costcentre_responsible) && costCenter.ResponsiblePerson == cudbEntry.Bravelor_costcentre_responsible.Trim()));
        }

        #endregion
    }
}
