namespace Zentavio.Ba.Bpm.Model.Entities
{
    using System;

    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;
    using Zentavio.Ba.Bpm.Model.Exceptions;
    using Zentavio.Ba.Bpm.Model.ParameterHandlers;
    using Zentavio.Ba.Bpm.Shared.ProcessPhases;

    /// <summary>
    /// Represents entity <see cref="ItAdditionalTask" /> within <see cref="DbContext">Entity Framework context</see>
    /// </summary>
    public class ItAdditionalTask : IEntity<ItAdditionalTaskDto>, ISerializableEntity<ItAdditionalTaskDto>, IBpmEntity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the database identifier of the entity instance.
        /// </summary>
        /// <value>A integer value that represents the database identifier.</value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the value of a Bpm Case Job Id.
        /// </summary>
        public string CaseJobId { get; set; }
        
        /// <summary>
        /// Gets or sets the value of a Bpm Parent Job Id.
        /// </summary>
        public string ParentJobId { get; set; }

        /// <summary>
        /// Gets or sets the value of a Additional Task Job Id.
        /// </summary>
        public string AdditionalTaskJobId { get; set; }

        /// <summary>
        /// Gets or sets the value of the 'State' value.
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Gets or sets the 'Submitted Date' value.
        /// </summary>
        public DateTime? SubmittedDate { get; set; }

        /// <summary>
        /// Gets or sets the 'Submitted By' value.
        /// </summary>
        public string SubmittedBy { get; set; }

        /// <summary>
        /// Gets or sets the value of the 'Submitted To' value.
        /// </summary>
        public string SubmittedTo { get; set; }

        /// <summary>
        /// Gets or sets the value of the 'Task Description' value.
        /// </summary>
        public string TaskDescription { get; set; }
        
        /// <summary>
        /// Gets or sets the value of the 'Completed' value.
        /// </summary>
        public bool Completed { get; set; }

        /// <summary>
        /// Gets or sets the 'Completed Date' value.
        /// </summary>
        public DateTime? CompletedDate { get; set; }

        /// <summary>
        /// Gets or sets the 'Completed By' value.
        /// </summary>
        public string CompletedBy { get; set; }

        /// <summary>
        /// Gets or sets the value of the 'Comment' value.
        /// </summary>
        public string Comment { get; set; }

        #endregion

        #region Other Properties
        /// <summary>
        /// The stored State text uses these values, so changing a string changes what existing rows
        /// mean.
        /// </summary>
        public const string TaskStatusOpen = "No Action";
        public const string TaskStatusRejected = "Rejected";
        public const string TaskStatusCompleted = "Completed";

        #endregion

        #region Other Methods

        /// <summary>
        /// Creates a new instance of <see cref="ItAdditionalTask" /> based upon the passed serializable alternative.
        /// </summary>
        /// <param name="itAdditionalTaskDto">
        /// The serializable entity <see cref="ItAdditionalTaskDto" />.
        /// </param>
        /// <returns>
        /// Instance of <see cref="ItAdditionalTask" /> with property values set to that of the
        /// <paramref name="itAdditionalTaskDto" />.
        /// </returns>
        public static ItAdditionalTask FromDto(ItAdditionalTaskDto itAdditionalTaskDto)
        {
            // A null DTO gives null instead of an empty task.
            if (itAdditionalTaskDto == null)
            {
                return null;
            }

            return new ItAdditionalTask
            {
                AdditionalTaskJobId = itAdditionalTaskDto.AdditionalTaskJobId,
                CaseJobId = itAdditionalTaskDto.CaseJobId,
                Comment = itAdditionalTaskDto.Comment,
                Completed = itAdditionalTaskDto.Completed,
                CompletedBy = itAdditionalTaskDto.CompletedBy,
                CompletedDate = itAdditionalTaskDto.CompletedDate,
                Id = itAdditionalTaskDto.Id,
                ParentJobId = itAdditionalTaskDto.ParentJobId,
                State = itAdditionalTaskDto.State,
                SubmittedBy = itAdditionalTaskDto.SubmittedBy,
                SubmittedDate = itAdditionalTaskDto.SubmittedDate,
                SubmittedTo = itAdditionalTaskDto.SubmittedTo,
                TaskDescription = itAdditionalTaskDto.TaskDescription
            };
        }

        #endregion

        public string GetTaJobId()
        {
            return this.AdditionalTaskJobId;
        }

        public void SetTaJobId(string taJobId)
        {
            this.AdditionalTaskJobId = taJobId;
        }

        /// <summary>
        /// Only the Create and TaskComplete phases of an ad-hoc task have handlers; any other phase
        /// throws InvalidProcessPhaseException.
        /// </summary>
        public ParameterHandler GetParameterHandler(ZentavioUserDto user, ProcessPhase processPhase)
        {
            if (processPhase == AdHocTaskPhases.Create)
            {
                return new AdHocTaskParameterHandler(user, this);
            }

            if (processPhase == AdHocTaskPhases.TaskComplete)
            {
                return new AdHocTaskCompleteParameterHandler(user, this);
            }

            throw new InvalidProcessPhaseException(processPhase);
        }

        /// <summary>
        /// This entity has no request type and keeps no request reference, so the getter returns
        /// null and the setter ignores its value.
        /// </summary>
        public string GetRequestType()
        {
            return null;
        }

        public void SetRequestReference(string requestReference)
        {
        }
        
        /// <summary>
        /// Converts the current <see cref="ItAdditionalTask" /> to its serializable alternative.
        /// </summary>
        /// <returns>
        /// A serializable instance of <see cref="ItAdditionalTaskDto" />.
        /// </returns>
        public ItAdditionalTaskDto ToDto()
        {
            return new ItAdditionalTaskDto
            {
                AdditionalTaskJobId = this.AdditionalTaskJobId,
                CaseJobId = this.CaseJobId,
                Comment = this.Comment,
                Completed = this.Completed,
                CompletedBy = this.CompletedBy,
                CompletedDate = this.CompletedDate,
                Id = this.Id,
                ParentJobId = this.ParentJobId,
                State = this.State,
                SubmittedBy = this.SubmittedBy,
                SubmittedDate = this.SubmittedDate,
                SubmittedTo = this.SubmittedTo,
                TaskDescription = this.TaskDescription
            };
        }
    }
}
