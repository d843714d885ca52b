/*
 * Supplies a single OFFICE_LOCATION parameter taken from a staff transfer's new position.
 */
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Model.ParameterHandlers;
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.Model.ParameterHandlers
{
    public class SpaceAllocationParameterHandler : ParameterHandler
    {
        public SpaceAllocationParameterHandler(ZentavioUserDto currentUser, StaffTransfer model) : base(currentUser, model)
        {
        }

        protected override Dictionary<string, object> GetParametersImpl()
        {
            var model = Model as StaffTransfer;
            // A null model or a null new position throws here and reaches the caller as a
            // ParameterListGenerationException.
            return new Dictionary<string, object>
            {
                { "OFFICE_LOCATION", model.StaffTransferPositionNew.OfficeLocation },
            };
        }
    }
}
