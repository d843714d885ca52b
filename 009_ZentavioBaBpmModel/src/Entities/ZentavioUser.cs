/*
 * Holds a user's directory details and converts them to and from ZentavioUserDto. ToDto copies the
 * stored fields plus the computed FullName and FullText. FromDto copies the stored fields back and
 * leaves the computed ones to be derived again. ManagerId, PreferedFirstName, DepartmentDesc,
 * JobDesc, BusinessPhone, Updated and UpdatedDate are carried in neither direction, so they are
 * lost on a round trip.
 */
using Zentavio.Ba.Bpm.Dto;
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Shared; 
using System;

namespace Zentavio.Ba.Bpm.Model.Entities
{
    /// <summary>
    /// User record mapped to and from ZentavioUserDto. FullName and FullNameCanon are computed, and
    /// their empty setters discard any assigned value.
    /// </summary>
    public class ZentavioUser : IEntity<ZentavioUserDto>, ISerializableEntity<ZentavioUserDto>
    { 
        public ZentavioUser() { }
        public string EmployeeId { get; set; }
        public string EmployeeClass { get; set; }
        public string ManagerId { get; set; }
        public string UserId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneExtension { get; set; }
        public string OfficeLocation { get; set; }
        public string ResourceId { get; set; }
        public string FullName
        { get { return FirstName.GetFullName(LastName); }  private set { } }

        /// <summary>
        /// The setter is private, so from outside the class only FromDto and SetIsLineManager can
        /// set it.
        /// </summary>
        public bool IsLineManager
        {
            get;
            private set;
        }

        public string FullText
        {
            get
            {
                // Puts the last name first, with a comma and no space, before canonicalising.
                // Example: LastName "B" and FirstName "A" give "B,A" as the input to Canonicalize.
                return string.Format("{0},{1}", LastName, FirstName).Canonicalize();
            }
        }

        public string PreferedFirstName { get; set; }

        public string DepartmentDesc { get; set; }

        public string JobDesc { get; set; }

        public string BusinessPhone { get; set; }

        public string FullNameCanon
        {
            // Lower-cases FullName and drops every space. Example: a FullName of "Ann Lee" becomes
            // "annlee".
            get { return FullName.ToLower().Replace(" ", ""); }
            private set { }
        }

        public int Updated { get; set; }
        public DateTime UpdatedDate { get; set; }

        public ZentavioUserDto ToDto()
        {
            return new ZentavioUserDto()
            {
                ResourceId = this.ResourceId,
                UserId = this.UserId,
                EmployeeId = this.EmployeeId,
                FirstName = this.FirstName,
                LastName = this.LastName,
                FullName = this.FullName,
                CompanyName = this.CompanyName,
                EmailAddress = this.EmailAddress,
                PhoneExtension = this.PhoneExtension,
                OfficeLocation = this.OfficeLocation,
                IsLineManager = this.IsLineManager,
                EmployeeClass = this.EmployeeClass,
                FullText = this.FullText
            };
        }

        public static ZentavioUser FromDto(ZentavioUserDto zentavioUserDto)
        {
            if (zentavioUserDto == null)
                return null;

            return new ZentavioUser
            {
                ResourceId = zentavioUserDto.ResourceId,
                UserId = zentavioUserDto.UserId,
                EmployeeId = zentavioUserDto.EmployeeId,
                FirstName = zentavioUserDto.FirstName,
                LastName = zentavioUserDto.LastName,
                CompanyName = zentavioUserDto.CompanyName,
                EmailAddress = zentavioUserDto.EmailAddress,
                PhoneExtension = zentavioUserDto.PhoneExtension,
                IsLineManager = zentavioUserDto.IsLineManager,
                OfficeLocation = zentavioUserDto.OfficeLocation,
                EmployeeClass = zentavioUserDto.EmployeeClass
            };
        }

        public void SetIsLineManager(bool isLineManager)
        {
            // This is the public route for changing the line-manager flag, since the property's
            // setter is private.
            IsLineManager = isLineManager;
        }
    }
}
