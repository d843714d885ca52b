/*
 * Builds a new LocationDto from a location's id, building, desk and timestamps; the location's
 * employee histories are not carried into it.
 */
namespace Zentavio.Ba.Bpm.Model.Entities
{
    using Zentavio.Ba.Bpm.Dto.Entities;

    public partial class Location
    {
        public LocationDto ToDto()
        {
            return new LocationDto
            {
                Id = Id,
                BuildingName = BuildingName,
                DeskLocation = DeskLocation,
                CreatedDatetime = CreatedDatetime,
                UpdatedDatetime = UpdatedDatetime
            };
        }
    }
}
