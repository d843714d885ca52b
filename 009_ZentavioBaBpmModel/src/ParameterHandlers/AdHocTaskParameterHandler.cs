/*
 * Supplies the parameters for starting an ad hoc task. It combines job ids, owner and task text
 * from the ItAdditionalTask with requestor name and id from the current user.
 */
using Zentavio.Ba.Bpm.Dto.Entities;
using Zentavio.Ba.Bpm.Model.Entities;
using Zentavio.Ba.Bpm.Model.ParameterHandlers;
using System;
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.Model.ParameterHandlers
{
    public class AdHocTaskParameterHandler : ParameterHandler
    {
        public AdHocTaskParameterHandler(ZentavioUserDto currentUser, ItAdditionalTask model) : base(currentUser, model)
        {
        }

        protected override Dictionary<string, object> GetParametersImpl()
        {
            // The constructor only accepts an ItAdditionalTask, so the cast yields that task or
            // null. A null model or current user raises an exception that GetParameters wraps.
            var model = Model as ItAdditionalTask;
            // wqfCreatedDate is the local time when parameters are generated, not when the handler
            // was built.
            return new Dictionary<string, object>
            {
                {"PCASEJOBID", model.CaseJobId},
                {"PPARENTJOBID", model.ParentJobId},
                {"POWNERNAME", model.SubmittedTo },
                {"PTASKTEXT", model.TaskDescription },
                {"wqfCreatedDate" , DateTime.Now },
                {"wqfRequestor",  CurrentUser.FullName },
                {"wqfRequestorID", CurrentUser.ResourceId }
            };
        }
    }
}
