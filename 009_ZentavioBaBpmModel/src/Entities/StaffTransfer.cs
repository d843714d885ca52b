/*
 * Holds a staff transfer request and converts it to and from StaffTransferDto, carrying the old
 * and new positions along as nested DTOs. FromDto and ToDto copy each field one to one, so a field
 * added to the entity or the DTO must be added to both methods or it is dropped on the round trip.
 * The job id, request type and request reference accessors let generic request code read and stamp
 * the entity. GetParameterHandler chooses, per phase of the staff transfer process, which handler
 * supplies that phase's variables.
 */
namespace Zentavio.Ba.Bpm.Model.Entities
{
    using System;
    using System.Collections.Generic;

    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Exceptions;
    using Zentavio.Ba.Bpm.Model.ParameterHandlers;
    using Zentavio.Ba.Bpm.Shared.ProcessPhases;

    /// <summary>
    /// Staff transfer request, keyed by its TotalAgility job id, with the old and the new position.
    /// </summary>
    public class StaffTransfer : IEntity<StaffTransferDto>, ISerializableEntity<StaffTransferDto>, IBpmEntity
    {
        /// <summary>
        /// Request numbers of staff transfers start with this type, e.g. "TR00042".
        /// </summary>
        public const string RequestType = "TR";

        /// <summary>
        /// Primary key in StaffTransferMap; besides FromDto, SetTaJobId also writes it.
        /// </summary>
        public string TaJobId { get; set; }

        public string RequestReference { get; set; }

        public string RequestName { get; set; }

        public string EmployeeId { get; set; }

        public string EmployeeLastName { get; set; }

        public string EmployeeFirstName { get; set; }

        public string EmployeeUserId { get; set; }

        public DateTime? NewJobStartDate { get; set; }

        public DateTime? OldJobEndDate { get; set; }

        public DateTime? NewJobDesiredMoveDate { get; set; }

        public string AdministredByUserId { get; set; }

        public string ClosedCorpSecBy { get; set; }

        public DateTime? ClosedCorpSecDate { get; set; }

        /// <summary>
        /// Foreign key of StaffTransferPositionNew; null means no new position, since
        /// StaffTransferMap makes that relationship optional.
        /// </summary>
        public int? NewPositionID { get; set; }

        /// <summary>
        /// Foreign key of StaffTransferPositionOld, optional in the same way as NewPositionID.
        /// </summary>
        public int? OldPositionID { get; set; }

        /// <summary>
        /// Virtual, so Entity Framework can override it for lazy loading when proxies are enabled;
        /// ToDto reads it and may trigger that load.
        /// </summary>
        public virtual StaffTransferPosition StaffTransferPositionOld { get; set; }

        public virtual StaffTransferPosition StaffTransferPositionNew { get; set; }

        /// <summary>
        /// Returns null for a null DTO instead of throwing; StaffTransferPosition.FromDto does the
        /// same, so a missing position stays null.
        /// </summary>
        public static StaffTransfer FromDto(StaffTransferDto staffTransferDto)
        {
            if (staffTransferDto == null)
                return null;

            return new StaffTransfer
            {
                TaJobId = staffTransferDto.TaJobId,
                RequestReference = staffTransferDto.RequestReference,
                RequestName = staffTransferDto.RequestName,
                EmployeeId = staffTransferDto.EmployeeId,
                EmployeeLastName = staffTransferDto.EmployeeLastName,
                EmployeeFirstName = staffTransferDto.EmployeeFirstName,
                EmployeeUserId = staffTransferDto.EmployeeUserId,
                NewJobStartDate = staffTransferDto.NewJobStartDate,
                OldJobEndDate = staffTransferDto.OldJobEndDate,
                NewJobDesiredMoveDate = staffTransferDto.NewJobDesiredMoveDate,
                AdministredByUserId = staffTransferDto.AdministredByUserId,
                ClosedCorpSecBy = staffTransferDto.ClosedCorpSecBy,
                ClosedCorpSecDate = staffTransferDto.ClosedCorpSecDate,
                NewPositionID = staffTransferDto.NewPositionID,
                OldPositionID = staffTransferDto.OldPositionID,
                StaffTransferPositionOld = StaffTransferPosition.FromDto(staffTransferDto.StaffTransferPositionOld),
                StaffTransferPositionNew = StaffTransferPosition.FromDto(staffTransferDto.StaffTransferPositionNew)
            };
        }

        /// <summary>
        /// The ?. operators turn a missing position into a null DTO position; the ids are copied
        /// separately, so NewPositionID 5 can travel with a null StaffTransferPositionNew when that
        /// object was never loaded.
        /// </summary>
        public StaffTransferDto ToDto()
        {
            return new StaffTransferDto
            {
                TaJobId = TaJobId,
                RequestReference = RequestReference,
                RequestName = RequestName,
                EmployeeId = EmployeeId,
                EmployeeLastName = EmployeeLastName,
                EmployeeFirstName = EmployeeFirstName,
                EmployeeUserId = EmployeeUserId,
                NewJobStartDate = NewJobStartDate,
                OldJobEndDate = OldJobEndDate,
                NewJobDesiredMoveDate = NewJobDesiredMoveDate,
                AdministredByUserId = AdministredByUserId,
                ClosedCorpSecBy = ClosedCorpSecBy,
                ClosedCorpSecDate = ClosedCorpSecDate,
                NewPositionID = NewPositionID,
                OldPositionID = OldPositionID,
                StaffTransferPositionOld = StaffTransferPositionOld?.ToDto(),
                StaffTransferPositionNew = StaffTransferPositionNew?.ToDto()
            };
        }

        public string GetTaJobId()
        {
            return TaJobId;
        }

        /// <summary>
        /// Changes the primary key; Entity Framework does not allow changing the key of an entity
        /// it already tracks, so set it before attaching or adding.
        /// </summary>
        public void SetTaJobId(string taJobId)
        {
            TaJobId = taJobId;
        }

        /// <summary>
        /// Create starts the process with the transfer's variables, completing the space allocation
        /// hands on the office location; the other staff transfer phases carry no variables. A phase
        /// of another process throws InvalidProcessPhaseException.
        /// </summary>
        public ParameterHandler GetParameterHandler(ZentavioUserDto user, ProcessPhase processPhase)
        {
            // The checks run in order with ==, so ProcessPhase's equality decides the match; only
            // Create hands over the whole transfer.
            if (processPhase == StaffTransferPhases.Create)
                return new StaffTransferParameterHandler(user, this);

            if (processPhase == StaffTransferPhases.SpaceAllocationComplete)
                return new SpaceAllocationParameterHandler(user, this);

            // These eight phases are recognised but send nothing; a phase added to
            // StaffTransferPhases must be listed here or it reaches the throw below.
            if (processPhase == StaffTransferPhases.SpaceAllocationTake
                || processPhase == StaffTransferPhases.ITAccessComplete
                || processPhase == StaffTransferPhases.SwitchboardComplete
                || processPhase == StaffTransferPhases.PigeonHoleComplete
                || processPhase == StaffTransferPhases.PhysicalAccessRemoveComplete
                || processPhase == StaffTransferPhases.RemoveITAccessComplete
                || processPhase == StaffTransferPhases.D2AdminComplete
                || processPhase == StaffTransferPhases.D2CleanupComplete)
                return new NullParameterHandler();

            throw new InvalidProcessPhaseException(processPhase);
        }

        /// <summary>
        /// RequestType is also the key under which ZentavioRequestNumberMap keeps one counter row
        /// per request type.
        /// </summary>
        public string GetRequestType()
        {
            return RequestType;
        }

        public void SetRequestReference(string requestReference)
        {
            RequestReference = requestReference;
        }
    }
}
