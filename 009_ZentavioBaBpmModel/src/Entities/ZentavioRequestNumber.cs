namespace Zentavio.Ba.Bpm.Model.Entities
{
    using System;

    using Zentavio.Ba.Bpm.Dto;
    using Zentavio.Ba.Bpm.Dto.Entities;

    /// <summary>
    ///     Represents entity <see cref="ZentavioRequestNumber" /> within <see cref="DbContext">Entity Framework context</see>
    /// </summary>
    public class ZentavioRequestNumber : IEntity<ZentavioRequestNumberDto>, ISerializableEntity<ZentavioRequestNumberDto>
    {
        #region Public Properties
        
        /// <summary>
        /// Gets or sets the 'Request Type' value.
        /// </summary>
        public string RequestType { get; set; }
        
        /// <summary>
        /// Gets or sets the 'Request Number' value.
        /// </summary>
        public int RequestNumber { get; set; }

        #endregion

        /// <summary>
        /// Always throws, so this entity cannot be turned into its DTO.
        /// </summary>
        public ZentavioRequestNumberDto ToDto()
        {
            throw new InvalidOperationException("This method is not supposed to be used.");
        }
    }
}
