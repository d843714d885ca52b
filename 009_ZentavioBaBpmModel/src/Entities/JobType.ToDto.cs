/*
 * Copies a job type's id, description and timestamps into a new JobTypeDto; the job type's
 * employee histories are not carried.
 */
namespace Zentavio.Ba.Bpm.Model.Entities
{
    using Zentavio.Ba.Bpm.Dto.Entities;

    public partial class JobType
    {
        public JobTypeDto ToDto()
        {
            return new JobTypeDto
            {
                Id = Id,
                Description = Description,
                CreatedDatetime = CreatedDatetime,
                UpdatedDatetime = UpdatedDatetime
            };
        }
    }
}
