/*
 * Supplies the parameters for completing an ad hoc task: rejection flag, comment, closing date and
 * completer, all read from the ItAdditionalTask passed to the constructor.
 */
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Model.ParameterHandlers;
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.Model.ParameterHandlers
{
    public class AdHocTaskCompleteParameterHandler : ParameterHandler
    {
        public AdHocTaskCompleteParameterHandler(ZentavioUserDto currentUser, ItAdditionalTask model) : base(currentUser, model)
        {
        }

        protected override Dictionary<string, object> GetParametersImpl()
        {
            var model = Model as ItAdditionalTask;
            // TASKREJECT is true only when State is exactly "Rejected". The string comparison is
            // ordinal and case-sensitive, so "rejected" gives false.
            return new Dictionary<string, object>
            {
                { "TASKREJECT", model.State == "Rejected" },
                { "PAPPCOMMENT", model.Comment },
                { "WQFCLOSEDDATE", model.CompletedDate },
                { "PCOMPLETEDBY", model.CompletedBy }
            };
        }
    }
}
