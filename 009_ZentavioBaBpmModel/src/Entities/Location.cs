/*
 * Describes a desk location and the building it belongs to, as a parent of EmployeeHistory
 * records. Create turns an IDSync_Master row into a Location, taking the Building value or, when
 * SafeTrim of it gives null, a building name derived from the first character of the desk
 * location. GetPrimaryKeyExpression finds the existing Location for the same row by desk location
 * and building. Equality and hashing use Id, BuildingName and DeskLocation.
 */
namespace Zentavio.Ba.Bpm.Model.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Edmx;
    using Zentavio.Ba.Bpm.Shared;

    public partial class Location : ISerializableEntity<LocationDto>, IEquatable<Location>, IUnWireable
    {
        public Location()
        {
            // Starts empty so EmployeeHistory.WireDependants can add to it directly.
            this.EmployeeHistories = new List<EmployeeHistory>();
        }

        public int Id { get; set; }

        public string BuildingName { get; set; }

        public string DeskLocation { get; set; }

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

            return this.Equals((Location)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var result = this.Id.GetHashCode();
                // Mixes in the same three fields Equals compares; unchecked lets the
                // multiply-by-397 chain wrap on overflow instead of throwing.
                result = (result * 397) ^ (this.BuildingName != null ? this.BuildingName.GetHashCode() : 0);
                result = (result * 397) ^ (this.DeskLocation != null ? this.DeskLocation.GetHashCode() : 0);
                return result;
            }
        }

        public static bool operator ==(Location left, Location right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Location left, Location right)
        {
            return !Equals(left, right);
        }

        public bool Equals(Location other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Both name fields use ordinal string comparison, and two nulls compare equal.
            return Equals(this.Id, other.Id) && string.Equals(this.BuildingName, other.BuildingName)
                   && string.Equals(this.DeskLocation, other.DeskLocation);
        }

        /// <summary>
        /// Maps the first character after trimming, matched case-sensitively, to a building name:
        /// "B12" gives "Botta", while "b12" or any unlisted letter gives "Unknown". Null input
        /// returns null, and an empty or all-whitespace string makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string GetBuildingName(string deskLocation)
        {
            if (deskLocation == null)
            {
                return null;
            }

            var firstCharacter = deskLocation.Trim().Substring(0, 1);
            switch (firstCharacter)
            {
                case "A":
                    return "Annex";
                case "B":
                    return "Botta";
                case "G":
                    return "Gruetli";
                case "H":
                    return "Hong Kong";
                case "M":
                    return "Mexico";
                case "R":
                    return "Rex";
                case "T":
                    return "Tower";
                case "Z":
                    return "Zurich";
            }

            return "Unknown";
        }

        /// <summary>
        /// Returns null for a blank Desk_location, so no Location is linked. For example, Building
        /// null and Desk_location " T05 " give BuildingName "Tower" and DeskLocation "T05", because
        /// GetBuildingName trims before reading the first character.
        /// </summary>
        public static Location Create(IDSync_Master cudbEntry)
        {
            if (string.IsNullOrWhiteSpace(cudbEntry.Desk_location))
            {
                return null;
            }

            var now = DateTime.Now;
            return new Location
                       {
                           BuildingName =
                               cudbEntry.Building.SafeTrim() ?? GetBuildingName(cudbEntry.Desk_location),
                           CreatedDatetime = now,
                           DeskLocation = cudbEntry.Desk_location.Trim(),
                           UpdatedDatetime = now
                       };
        }
        
        /// <summary>
        /// Matches on the trimmed desk location plus the building name. When Building is blank, the
        /// expected name is the one GetBuildingName derives from the desk location; otherwise it is
        /// the trimmed Building. A blank Desk_location matches nothing.
        /// </summary>
        public static Expression<Func<Location, bool>> GetPrimaryKeyExpression(IDSync_Master cudbEntry)
        {
            return location =>        
                !string.IsNullOrWhiteSpace(cudbEntry.Desk_location)
                && location.DeskLocation == cudbEntry.Desk_location.Trim()
                && ((string.IsNullOrWhiteSpace(cudbEntry.Building) && location.BuildingName == GetBuildingName(cudbEntry.Desk_location))
                    || (!string.IsNullOrWhiteSpace(cudbEntry.Building) && location.BuildingName == cudbEntry.Building.Trim()));
        }

        #region IUnWireable Members

        public event UnWiringEventHandler UnWiring;

        /// <summary>
        /// EmployeeHistory.UnWireDependants calls this on the linked location before removing the
        /// record from EmployeeHistories; it does nothing without subscribers.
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
