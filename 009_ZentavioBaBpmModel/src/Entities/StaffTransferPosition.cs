/*
 * Holds one side of a staff transfer, old or new, and converts it to and from
 * StaffTransferPositionDto. The conversions copy only the scalar fields: the two collections of
 * transfers are never read from or written to a DTO. FromDto therefore yields empty lists, and
 * ToDto never walks back to the transfers, which keeps StaffTransfer.ToDto from recursing.
 */
namespace Zentavio.Ba.Bpm.Model.Entities
{
    using System.Collections.Generic;

    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;

    /// <summary>
    /// A position on one side of a staff transfer: StaffTransfers holds the transfers that move to
    /// it (new position), StaffTransfers1 those that leave it (old position).
    /// </summary>
    public class StaffTransferPosition : IEntity<StaffTransferPositionDto>, ISerializableEntity<StaffTransferPositionDto>
    {
        /// <summary>
        /// Both collections start empty, so adding a transfer works before anything is loaded, and
        /// neither is null on a position built by FromDto.
        /// </summary>
        public StaffTransferPosition()
        {
            StaffTransfers = new List<StaffTransfer>();
            StaffTransfers1 = new List<StaffTransfer>();
        }

        public int Id { get; set; }

        public string LineManagerEmployeeId { get; set; }

        public string Grade { get; set; }

        public string CostCentre { get; set; }

        public string DepartmentName { get; set; }

        public string SectionName { get; set; }

        public string OfficeLocation { get; set; }

        public string PhoneExtension { get; set; }

        /// <summary>
        /// A stored column by convention, since StaffTransferPositionMap ignores nothing, unlike
        /// ZentavioUser.IsLineManager.
        /// </summary>
        public bool IsLineManager { get; set; }

        public virtual ICollection<StaffTransfer> StaffTransfers { get; set; }

        /// <summary>
        /// StaffTransferMap ties this one to OldPositionID and StaffTransfers to NewPositionID.
        /// </summary>
        public virtual ICollection<StaffTransfer> StaffTransfers1 { get; set; }

        public static StaffTransferPosition FromDto(StaffTransferPositionDto positionDto)
        {
            if (positionDto == null)
                return null;

            return new StaffTransferPosition
            {
                Id = positionDto.Id,
                LineManagerEmployeeId = positionDto.LineManagerEmployeeId,
                Grade = positionDto.Grade,
                CostCentre = positionDto.CostCentre,
                DepartmentName = positionDto.DepartmentName,
                SectionName = positionDto.SectionName,
                OfficeLocation = positionDto.OfficeLocation,
                PhoneExtension = positionDto.PhoneExtension,
                IsLineManager = positionDto.IsLineManager
            };
        }

        public StaffTransferPositionDto ToDto()
        {
            return new StaffTransferPositionDto
            {
                Id = Id,
                LineManagerEmployeeId = LineManagerEmployeeId,
                Grade = Grade,
                CostCentre = CostCentre,
                DepartmentName = DepartmentName,
                SectionName = SectionName,
                OfficeLocation = OfficeLocation,
                PhoneExtension = PhoneExtension,
                IsLineManager = IsLineManager
            };
        }
    }
}
