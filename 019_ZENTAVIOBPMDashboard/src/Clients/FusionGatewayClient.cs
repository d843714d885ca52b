/*
 * Fetches Fusion user task assignments with a GET on v1/fusionusers/taskassignments through the
 * inherited Get helper and returns them as a list.
 */
using Zentavio.Common.Client;
using ZENTAVIO.BPM.Dashboard.Model;
using System.Collections.Generic;
using System.Linq;

namespace ZENTAVIO.BPM.Dashboard.Clients
{
    public class FusionGatewayClient : RestServiceClient
    {
        public FusionGatewayClient(string baseUrl) : base(baseUrl) { }

        public List<FusionUserTaskAssignment> ListTaskAssignments()
        {
            return Get<List<FusionUserTaskAssignment>>("v1/fusionusers/taskassignments").ToList();
        }
    }
}
